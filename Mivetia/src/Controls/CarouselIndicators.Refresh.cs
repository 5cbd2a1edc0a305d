namespace Mivetia.Controls
{
	using System.Collections.Generic;

	using Xamarin.Forms;

	public partial class CarouselIndicators
	{
		/// <summary>
		/// Shows one bullet per item of ItemsSource, up to the twenty built, and hides the rest. The
		/// bullet at p_Index takes the theme's image, the others the plain bullet. IndicatorWidth and
		/// IndicatorHeight, when set, size every bullet. Without a source of objects all bullets are
		/// hidden.
		/// </summary>
		public void RefreshForSelected(int p_Index)
		{
			foreach (View i_Bullet in this._indicators.Children)
			{
				if (!(ItemsSource is IEnumerable<object>) || PositionIsOverCollectionCount(i_Bullet))
				{
					i_Bullet.IsVisible = false;
					continue;
				}

				i_Bullet.IsVisible = PositionIsBelowCollectionCount(i_Bullet);
				(i_Bullet as Image).Source = int.Parse(i_Bullet.StyleId) == p_Index
					? GetImageSourceByTheme()
					: ImageSource.FromResource("Mivetia.Images.bullet.png");

				if (IndicatorWidth > 0)
					i_Bullet.WidthRequest = IndicatorWidth;
				if (IndicatorHeight > 0)
					i_Bullet.HeightRequest = IndicatorHeight;
			}
		}
	}
}
