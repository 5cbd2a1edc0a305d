using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Mivetia; 
using SolvoVio.Common.ViewModels; 
using SolvoVio.Common.Models;

namespace SolvoVio.Common.Views
{
	public partial class CampaignPreferencesView:ContentPage, ICampaignPreferencesView
	{
		CampaignPreferencesViewModel VM;

		Mivetia.Controls.RepeaterView listReceiverRepeater;

		Mivetia.Controls.RepeaterView ListRepeateter;

		List<string> listePourTest = new List<string>();
		List<string> listePourTestDeux = new List<string>();

		public CampaignPreferencesView()
		{
			InitializeComponent();
			listePourTest.Add("1");
			listePourTest.Add("1");
			listePourTest.Add("1");
			listePourTestDeux.Add("1");
			listePourTestDeux.Add("1");
			listePourTestDeux.Add("1");
		
			// A dynamic resource is used so the background follows later changes to
			// "BackGroundImage".
			this.SetDynamicResource(Xamarin.Forms.Page.BackgroundImageProperty, "BackGroundImage"); 
			backButton.Clicked += (s, e) => {
				Mivetia.Framework.Services.InteractionService().Close(this.GetType().Name, false);
			};
			// Runs after InitializeComponent, because listPreferencesCommunicationStack and
			// backButton come from the XAML and are null before it.
			BuildListView();

		}

		/// <summary>
		/// Builds two nested repeaters. The outer one makes one row per item of ListCampaignType.
		/// Each row is a grid with the campaign label in row 0, a 2-unit divider in row 1, the
		/// receiver choices in row 2 and a 6-unit gap in row 3.
		/// </summary>
		void BuildListView()
		{
			//Remontée du viemodel et setting sur repeater
			VM = (CampaignPreferencesViewModel)this.BindingContext;
			this.ListRepeateter = new Mivetia.Controls.RepeaterView()
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Start,
				BackgroundColor = Color.White,
				Padding = new Thickness(10,6,0,0),
				ItemSpacing = 6,
				ItemTemplate = new DataTemplate(() =>
				{
					//RowView == Grid, premier niveau obligatoire pour construire la liste
					var RowView = new Grid
					{
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Start,
						Padding = new Thickness(0, 0, 0, 0),
						RowSpacing = 0,

						RowDefinitions =
							{
								new RowDefinition { Height = GridLength.Auto },
								new RowDefinition { Height = 2 },
								new RowDefinition { Height = GridLength.Auto },
								new RowDefinition { Height = 6 }
							
								}
					};
					//texte du type de campagne dans la liste
					var campaignTypeLabel = new Xamarin.Forms.Label
					{
						VerticalOptions = LayoutOptions.CenterAndExpand,
						HorizontalOptions = LayoutOptions.Start,
						HorizontalTextAlignment = TextAlignment.Start,
						VerticalTextAlignment = TextAlignment.Center,
						FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
					};
					campaignTypeLabel.SetBinding(Label.TextProperty, "CampaignTypeLabel");
					campaignTypeLabel.SetDynamicResource(VisualElement.StyleProperty, "dTextStyle");

					var labelStackCampagne = new StackLayout
					{
						Children =
						{
							campaignTypeLabel,
						},
						Padding = new Thickness(0, 0, 0, 4)
					};
					Grid.SetColumn(labelStackCampagne, 0);
					Grid.SetRow(labelStackCampagne, 0);
					RowView.Children.Add(labelStackCampagne);

					//Ligne horizontale de séparation grise
					var dividierStack = new StackLayout
					{
						VerticalOptions = LayoutOptions.Start,
						HorizontalOptions = LayoutOptions.Fill,
						WidthRequest = 1,
						BackgroundColor = Color.FromHex("#D5D5D5"),
						Children =
						{
							new Xamarin.Forms.Label
							{
						     HeightRequest = 1,
							 VerticalOptions = LayoutOptions.Start,
							 VerticalTextAlignment = TextAlignment.Start,
							 FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
							},  
						},
						Padding = new Thickness(0, 0, 0, 15)
					};
					Grid.SetColumn(dividierStack, 0);
					Grid.SetRow(dividierStack, 1);
					RowView.Children.Add(dividierStack);

					// Each outer row gets its own inner repeater, bound to that campaign item's
					// Receivers. This keeps one campaign's choices apart from another's.
					this.listReceiverRepeater = new Mivetia.Controls.RepeaterView()
					{
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Start,
						Padding = new Thickness(0, 10, 0, 0),

						ItemTemplate = new DataTemplate(() =>
						{
							var receiverView = new PreferenceDetailCell();

							// When "RefreshRepeaterPage" is raised, the Index binding is applied
							// again, so the cell's index follows the receiver's IdForView after a
							// refresh.
							this.Watch<CampaignPreferencesViewModel>(vm => receiverView.SetBinding(PreferenceDetailCell.IndexProperty, "IdForView"), "RefreshRepeaterPage");
							receiverView.HasImage = Mivetia.Controls.ControlBoolean.False;

							//binding propriété
							receiverView.SetBinding(PreferenceDetailCell.IndexProperty, "IdForView");
							// The converter turns the receiver's ReceiverIsSelected value into the
							// ControlBoolean the cell expects.
							receiverView.SetBinding(PreferenceDetailCell.IsSelectedProperty, "ReceiverIsSelected", BindingMode.Default, new Mivetia.StringToControlBoleanConverter());
							receiverView.SetBinding(PreferenceDetailCell.CardLabelProperty, "ReceiverLabel");

							//Property Stacklayout pour entourer tapGestureRecognizer et recupere l'element du model liste
							StackLayout postParentPage = new StackLayout
							{
								Children =
								{
									receiverView
								}
							};

							//gestionnaire de gestureRecognizer
							var tapGesture = new TapGestureRecognizer();
							tapGesture.NumberOfTapsRequired = 1;

							// "." passes the whole Receiver item as the tap parameter. The Tapped
							// handler relies on this when it casts the parameter to Receiver.
							tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

					
							//gestionnaire de click
							tapGesture.Tapped += (sender, e) =>
							{

								// Catch paramètre bind désigné par tap CommandParameter
								var _parameter = ((TappedEventArgs)e).Parameter;
								// The sender is the wrapping StackLayout, and its Parent is the
								// inner repeater of this campaign row. Only this campaign's
								// receivers are cleared, so choices in other campaigns stay as
								// they are. The repeater's separator lines are skipped; each item
								// is a StackLayout whose first child is the cell.
								foreach (var item in ((Mivetia.Controls.RepeaterView)((StackLayout)sender).Parent).Children.OfType<StackLayout>())
								{
									// Catch la ligne du radioButton par bind le nom de bouton en cours
									PreferenceDetailCell radioButon = (PreferenceDetailCell)((StackLayout)item).Children [0];

									//propriété initial
									radioButon.IsSelected = Mivetia.Controls.ControlBoolean.False;

									//condition le button selectionner d'être egal au nouveau boolean true. 

									if (radioButon.Index == ((SolvoVio.Common.Models.Receiver)_parameter).IdForView)
									{

										// Only the cell whose Index equals the tapped receiver's
										// IdForView ends up selected. If two receivers share an
										// IdForView, both show as selected.
										radioButon.IsSelected = Mivetia.Controls.ControlBoolean.True;
									}
								}

								//Execution du commande dans viewModel vers la methode en paramètre de saving 
								var vm = this.Get<CampaignPreferencesViewModel>();
								// The screen is updated before the save call, so the new choice
								// shows even while the view model is still handling it.
								vm.ChangeSelectedPreference((SolvoVio.Common.Models.Receiver)_parameter);
							};

							//attribution de gestureRecognizer a la property container supren
							postParentPage.GestureRecognizers.Add(tapGesture);


							//attribution de la property au template
							return postParentPage;
						}
								 )
					};
					//Affichage  des items avec la collection items sources dans repeter
					this.listReceiverRepeater.SetBinding(Mivetia.Controls.RepeaterView.ItemsSourceProperty, new Binding(path: "Receivers"));

					//position de repeter dans grid 
					Grid.SetColumn(listReceiverRepeater, 0);
					Grid.SetRow(listReceiverRepeater, 2);

					//affichae dans grid
					RowView.Children.Add(listReceiverRepeater);

					return RowView;
				}
						 )
			};
			this.ListRepeateter.SetBinding(Mivetia.Controls.RepeaterView.ItemsSourceProperty, "ListCampaignType");

			//affichage dans page
			listPreferencesCommunicationStack.Children.Add(ListRepeateter);
		}

		private void tapRadioOptionRowGesture_Tapped(object sender, EventArgs e)
		{		
		}

		private void stackCheckBoxImageGesture_Tapped(object sender, EventArgs e)
		{
			var _viewModel = this.Get<CampaignPreferencesViewModel>();
			// Without a view model the tap does nothing.
			if (_viewModel != null)
			{
				_viewModel.NewNotifySoldeBadge = !_viewModel.NewNotifySoldeBadge;
				// Unchecking the badge puts the threshold back to the saved NotifySoldeValue,
				// which drops any value that was edited. Checking it keeps the current value.
				if (!_viewModel.NewNotifySoldeBadge)
				{
					_viewModel.NewNotifySoldeValue = _viewModel.NotifySoldeValue;
				}
			}
		}
	}
}
