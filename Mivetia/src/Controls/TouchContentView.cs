/*
 * Content view that fills its allotted space in both directions.
 */
using Xamarin.Forms;

namespace Mivetia.Controls
{
	public class TouchContentView : ContentView
	{
		public TouchContentView ()
		{
			HorizontalOptions = LayoutOptions.Fill;
			VerticalOptions = LayoutOptions.Fill;
		}
	}
}
