using System;
using Mivetia.Controls;
using SolvoVio.Common.ViewModels;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
	/// <summary>
	/// The page state shared by the other pieces: the tab being shown, the once-only flags, and the
	/// views they build in code; and the cell builders the tab lists are given.
	/// </summary>
	public partial class OrderProcessView : ContentPage, IOrderProcessView
	{
		/// <summary>
		/// The order of the page's view model, taken when the binding context is set.
		/// </summary>
		private IOrderCommonViewModel VM;

		/// <summary>
		/// Position of the current tab in the tab strip (0 is the first tab shown).
		/// </summary>
		private double currentPageIndex;

		/// <summary>
		/// Number of the first tab built: 0, or 1 when there is no formule and the first tab is dropped.
		/// </summary>
		private int firstTab;

		private bool alreadyLoaded;
		private bool alreadySetTabView;
		private bool islock;
		private bool isBackAlreadyTapped;

		public Grid ActivityMonitorGrid;

		private StackLayout CommandOptionStackContent;
		private CustomButton orderButton;
		private StackLayout orderButtonStackTransparent;
		private RepeaterView formulesListRepeaterView;
		private Mivetia.Controls.Picker pointRetraitPicker;
		private Mivetia.Controls.Picker horaireRetraitPicker;
		private Field pointRetraitControl;
		private Field horairetRetraitControl;
		private AdvancedPicker cartImagePicker;

		/// <summary>
		/// A formule of the first tab.
		/// </summary>
		private object BuildFormuleCell()
		{
			return InternalCreateContent();
		}

		/// <summary>
		/// A type of dish of the second tab.
		/// </summary>
		private object BuildTypeMenuCell()
		{
			return ((IOrderProcessView)this).BuildComposanteRecetteTemplate();
		}

		/// <summary>
		/// A formule of the cart, in the third tab.
		/// </summary>
		private View FormuleViewCell()
		{
			return (View)GetArticleTemplate();
		}

		/// <summary>
		/// The finish button of the confirmation closes the pop-in; its command ends the order.
		/// </summary>
		void EndOrderButton_Clicked(object sender, EventArgs e)
		{
			popInConfirmation.IsVisible = false;
			GeneralPopIn.IsVisible = false;
		}

		void touchContentView1_SizeChanged(object sender, EventArgs e)
		{
		}

		void touchContentView2_SizeChanged(object sender, EventArgs e)
		{
		}
	}
}
