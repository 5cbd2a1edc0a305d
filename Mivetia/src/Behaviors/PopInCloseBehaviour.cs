/*
 * Behaviour that waits half a second after a ContentView becomes invisible. It then removes, from
 * its parent Grid, the child tagged PopInContainer and every child after that one.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace Mivetia.Behaviors
{
	public class PopInCloseBehaviour : Behavior<ContentView> {
		protected override void OnAttachedTo (ContentView view) {
			base.OnAttachedTo (view);
			view.PropertyChanged += async (sender, e) => 
			{
				if (e.PropertyName == "IsVisible" && (sender as ContentView).IsVisible == false) 
				{
					await Task.Delay(500);
					var childItems = (sender as ContentView).Parent as Grid;
					// index counts only untagged children. With one tagged child at position 2,
					// pIndex becomes 3, so positions Count-1 down to 2 are removed. If no child is
					// tagged, pIndex stays 1 and every child is removed.
					int index = 1;
					int pIndex = 1;
					foreach (var item in childItems.Children)
					{
						if (item.StyleId != "PopInContainer")
						{
							index++;
						}
						else
							pIndex = index;
					}

					// Removing from the end backwards keeps the indices of the children still to
					// be removed valid.
					for (int i = childItems.Children.Count; i >= pIndex; i -- ){
						childItems.Children.RemoveAt(i - 1);
					}
					
				}
			};
		}

		protected override void OnDetachingFrom (ContentView view) {
			base.OnDetachingFrom (view);
		}
	}
}
