/*
 * Behaviour that closes an alternate burger menu when an item in its list is selected. It walks up
 * the visual tree to the enclosing TouchContentView, moves that view right, and removes it from
 * its parent Grid.
 */
using System;
using Xamarin.Forms;
using Mivetia.Controls;

namespace Mivetia.Behaviors
{
	public class BurgerListViewItemClickBehaviour : Behavior<ListView> {
		protected override void OnAttachedTo (ListView view) {
			base.OnAttachedTo (view);
			view.ItemSelected += async (sender, e) => 
			{
				var listview = sender as Xamarin.Forms.ListView;
				// The expected nesting is ListView in StackLayout in Grid in AlternateBurger in
				// TouchContentView.
				var altBurgerMenu = listview.Parent as Xamarin.Forms.StackLayout;
				var burgerGrid = altBurgerMenu.Parent as Xamarin.Forms.Grid;
				var burgerMenu = burgerGrid.Parent as AlternateBurger;
				TouchContentView contentView = burgerMenu.Parent as TouchContentView;
				// A duration of 0 moves the view off-screen at once, without a visible slide.
				await contentView.TranslateTo(480, 0, 0, Easing.Linear);
	
				if (contentView.Parent is Grid)
	                ((Grid)contentView.Parent).Children.Remove(contentView);
			};
		}

		protected override void OnDetachingFrom (ListView view) {
			base.OnDetachingFrom (view);
		}
	
	}
}
