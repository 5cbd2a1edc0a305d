/*
 * Carousel view that creates one view per ItemsSource item from ItemTemplate and slides them
 * horizontally, with swipe, tap, bullet and arrow navigation. Build assembles a root grid holding
 * the items grid, a transparent touch grid over it, a bullet row and two arrow stacks, and is
 * called on each change of source, template or observable collection. Update moves the carousel:
 * it lays the item views out side by side from _InternalIndex and animates them by whole widths,
 * and MoveTo turns an absolute index into the relative step Update takes. After each Build a
 * delayed UpdateZero brings item 0 into view. SelectedIndex and SelectedItem are written by these
 * methods to report the position; setting them from outside does not move the items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Mivetia.Controls;
using Xamarin.Forms;

namespace Mivetia.Controls
{
	public class Carousel : ContentView
	{
	    #region attribut
	    /// <summary>
	    /// Relative step computed by the last MoveTo call, the target index minus _InternalIndex;
	    /// for example, 3 when moving from index 1 to index 4.
	    /// </summary>
	    public int PositionForView;
        #endregion

        #region sous composants
        /// <summary>
        /// Arrows and their stacks are recreated by every Build; Update toggles only the images,
        /// while the stacks keep the visibility Build gave them.
        /// </summary>
        private Image leftArrow;
    	private Image rightArrow;
        private StackLayout rightImageStack;
        private StackLayout leftImageStack;
        /// <summary>
        /// Overwritten for each item in Build's loop, so afterwards it refers to the last item view
        /// created.
        /// </summary>
        private View l_Item; //permet de recupérer le xaml
        /// <summary>
        /// Set by ItemTemplate_Changed and, for InfoPage, by Build, where it becomes the root grid
        /// itself; it is null when the template content is not a Grid.
        /// </summary>
        private Grid temp_Item; //Pour adapter le xaml recupérer à chaque dataTemplate
		#endregion
		
		#region Membres de la classe
		/// <summary>
		/// Becomes Content at the end of Build; Update returns at once while it is still null.
		/// </summary>
		Grid _RootGrid;
		/// <summary>
		/// The items grid is moved as a whole while dragging; the touch grid overlays it to receive
		/// the touches.
		/// </summary>
		Grid _ItemsGrid;
		Grid _TouchGrid;
		StackLayout _BulletLayout;

		/// <summary>
		/// The end callback treats a gesture shorter than 200 ms, with under 5 units of movement,
		/// as a tap.
		/// </summary>
		DateTime _StartGesture;

		//Permet de charger les élements du carousel au chargement de la page
		bool CarouselSourceIsReady = false;
		#endregion

        #region Bindable properties
        /// <summary>
        /// Permet d'avoir les fonctionnalités en plus des container, comme les tickets resto
        /// </summary>
        public carauselType Type
        {
            get { return (carauselType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }
        void Type_Changed(carauselType oldvalue, carauselType newvalue)
        {
            if (_TouchGrid == null)
                return;
        }
        /// <summary>
        /// Defaults to Old and is read only by Build. InfoPage uses a template instance as the root
        /// and places bullets by BulletRow/BulletColumn. Connexion changes the iOS hook flag and
        /// hides the arrows.
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.Create<Carousel, carauselType>(p => p.Type, carauselType.Old, propertyChanged: (d, o, n) => (d as Carousel).Type_Changed(o, n));

		/// <summary>
		/// INotifyCollectionChanged donc es. ObservableCollection
		/// </summary>
		List<View> _ItemsSourceListOfView; // Ref sur la liste d'item XAML
		/// <summary>
		/// Build counts and reads any IEnumerable through Cast&lt;object&gt;(), while SelectedItem
		/// lookups go through IEnumerable&lt;object&gt;.
		/// </summary>
		public object ItemsSource {
			get { return GetValue (ItemsSourceProperty); }
			set { SetValue (ItemsSourceProperty, value); }
		}
		void ItemsSource_Changed (object oldvalue, object newvalue)
		{
			bool reinit = true;
			// Leaving an observable source unhooks its handler, so the old collection no longer
			// rebuilds this carousel, and resets the position to 0 and SelectedIndex to -1; a
			// plain old source keeps the previous index.
			if (oldvalue is INotifyCollectionChanged) {
				reinit = false;
				_InternalIndex = 0;
				SelectedIndex = -1;
				(oldvalue as INotifyCollectionChanged).CollectionChanged -= Carousel_CollectionChanged;
			}
			if (newvalue is INotifyCollectionChanged) {
				reinit = false;
				(newvalue as INotifyCollectionChanged).CollectionChanged += Carousel_CollectionChanged;
			}

            // Build runs at once whenever a source is set; an observable source also rebuilds on
            // each later change.
            if (reinit || newvalue != null)
			{
				Build();
			}
		}
		/// <summary>
		/// Every change kind triggers a full rebuild, recreating all item views, bullets and
		/// arrows.
		/// </summary>
		void Carousel_CollectionChanged (object sender, NotifyCollectionChangedEventArgs e)
		{
			Build ();
		}
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create<Carousel, object> (p => p.ItemsSource, default(object), propertyChanged: (d, o, n) => (d as Carousel).ItemsSource_Changed (o, n));



		/// <summary>
		/// Written by Build (first item), Update (item at _InternalIndex, or null if the source is
		/// shorter) and taps when still null; its change handler does nothing.
		/// </summary>
		public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create<Carousel, object> (p => p.SelectedItem, default(object), propertyChanged: (d, o, n) => (d as Carousel).SelectedItem_Changed (o, n));
		public object SelectedItem {
			get { return GetValue (SelectedItemProperty); }
			set { SetValue (SelectedItemProperty, value); }
		}
		void SelectedItem_Changed (object oldvalue, object newvalue)
		{
		}

		/// <summary>
		/// Starts at -1 and is set to 0 by Build and to _InternalIndex by Update. Update compares
		/// it with the target to decide whether to animate, and swipes step from it.
		/// </summary>
		public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create<Carousel, int> (p => p.SelectedIndex, -1, propertyChanged: (d, o, n) => (d as Carousel).SelectedIndex_Changed (o, n));
		public int SelectedIndex {
			get { return (int)GetValue (SelectedIndexProperty); }
			set { SetValue (SelectedIndexProperty, value); }
		}
		void SelectedIndex_Changed (int oldvalue, int newvalue)
		{
		}


		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create<Carousel, DataTemplate> (p => p.ItemTemplate, default(DataTemplate), propertyChanged: (d, o, n) => (d as Carousel).ItemTemplate_Changed (o, n));
		public DataTemplate ItemTemplate {
			get { return (DataTemplate)GetValue (ItemTemplateProperty); }
			set { SetValue (ItemTemplateProperty, value); }
		}
		void ItemTemplate_Changed (DataTemplate oldvalue, DataTemplate newvalue)
		{
		    // Each template change creates an instance cast to Grid (null if the content is not a
		    // Grid), then rebuilds.
		    temp_Item = ((ItemTemplate as ElementTemplate).CreateContent() as View) as Grid;
		    Build();
		}

		/// <summary>
		/// Executed with TapCommandParameter on each detected tap, before the Tap event is raised.
		/// </summary>
		public static readonly BindableProperty TapCommandProperty = BindableProperty.Create<Carousel, ICommand> (p => p.TapCommand, default(ICommand), propertyChanged: (d, o, n) => (d as Carousel).TapCommand_Changed (o, n));
		public ICommand TapCommand {
			get { return (ICommand)GetValue (TapCommandProperty); }
			set { SetValue (TapCommandProperty, value); }
		}
		void TapCommand_Changed (ICommand oldvalue, ICommand newvalue)
		{
		}

		public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create<Carousel, object> (p => p.TapCommandParameter, default(object), propertyChanged: (d, o, n) => (d as Carousel).TapCommandParameter_Changed (o, n));
		public object TapCommandParameter {
			get { return GetValue (TapCommandParameterProperty); }
			set { SetValue (TapCommandParameterProperty, value); }
		}
		void TapCommandParameter_Changed (object oldvalue, object newvalue)
		{
		}

        /// <summary>
        /// Expected to be a string; ApplyBulletTheme casts it to choose the highlighted bullet
        /// image.
        /// </summary>
        public static readonly BindableProperty ThemeParameterProperty = BindableProperty.Create<Carousel, object>(p => p.ThemeParameter, default(object), propertyChanged: (d, o, n) => (d as Carousel).ThemeParameter_Changed(o, n));
        public object ThemeParameter
        {
            get { return GetValue(ThemeParameterProperty); }
            set { SetValue(ThemeParameterProperty, value); }
        }
        void ThemeParameter_Changed(object oldvalue, object newvalue)
        {
        }

        /// <summary>
        /// Cette propriétés permet de savoir si le chargement du carousel
        /// peut se faire. Car on charge le dataTemplate possédant subitement
        /// le ViewsModels. Et donc dans le cas des tickets restaurant, on charge
        /// pas le newBinding à chaque bind.
        /// </summary>

		public static readonly BindableProperty EndTraitementProperty = BindableProperty.Create<Carousel, object> (p => p.EndTraitement, default(object), propertyChanged: (d, o, n) => (d as Carousel).EndTraitement_Changed (o, n));
		public object EndTraitement {
			get { return GetValue (EndTraitementProperty); }
			set { SetValue (EndTraitementProperty, value); }
		}
		void EndTraitement_Changed (object oldvalue, object newvalue)
		{
			// Only a first change from unset to true marks the source ready; any later change
			// clears it, even back to true, because the old value is then no longer null. For
			// example: null to true gives ready, true to false clears it, and false to true stays
			// not ready.
			if (oldvalue == null && (bool)newvalue == true)
            { 
                CarouselSourceIsReady = true; 
            }
            else
            {
				CarouselSourceIsReady = false;
			}
		}

		/// <summary>
		/// Read only when Build creates the bullet row; the change handler does nothing, so a new
		/// value applies at the next Build.
		/// </summary>
		public static readonly BindableProperty BulletHorizontalPositionProperty = BindableProperty.Create<Carousel, LayoutOptions> (p => p.BulletHorizontalPosition, LayoutOptions.End, propertyChanged: (d, o, n) => (d as Carousel).BulletHorizontalPosition_Changed (o, n));
		[TypeConverter(typeof(LayoutOptionsConverter))]
		public LayoutOptions BulletHorizontalPosition {
			get { return (LayoutOptions)GetValue (BulletHorizontalPositionProperty); }
			set { SetValue (BulletHorizontalPositionProperty, value); }
		}
		void BulletHorizontalPosition_Changed (LayoutOptions oldvalue, LayoutOptions newvalue)
		{
		}

		public static readonly BindableProperty BulletVerticalPositionProperty = BindableProperty.Create<Carousel, LayoutOptions> (p => p.BulletVerticalPosition, LayoutOptions.End, propertyChanged: (d, o, n) => (d as Carousel).BulletVerticalPositionProperty_Changed (o, n));
		[TypeConverter(typeof(LayoutOptionsConverter))]
		public LayoutOptions BulletVerticalPosition {
			get { return (LayoutOptions)GetValue (BulletVerticalPositionProperty); }
			set { SetValue (BulletVerticalPositionProperty, value); }
		}
		void BulletVerticalPositionProperty_Changed (LayoutOptions oldvalue, LayoutOptions newvalue)
		{
		}

		/// <summary>
		/// BulletRow and BulletColumn position the bullets only for InfoPage, inside the template's
		/// own grid, and are read only at Build.
		/// </summary>
		public static readonly BindableProperty BulletRowProperty = BindableProperty.Create<Carousel, int> (p => p.BulletRow, 0, propertyChanged: (d, o, n) => (d as Carousel).BulletRow_Changed (o, n));
		public int BulletRow {
			get { return (int)GetValue (BulletRowProperty); }
			set { SetValue (BulletRowProperty, value); }
		}
		void BulletRow_Changed (int oldvalue, int newvalue)
		{
		}

		public static readonly BindableProperty BulletColumnProperty = BindableProperty.Create<Carousel, int> (p => p.BulletColumn, 0, propertyChanged: (d, o, n) => (d as Carousel).BulletColumn_Changed (o, n));
		public int BulletColumn {
			get { return (int)GetValue (BulletColumnProperty); }
			set { SetValue (BulletColumnProperty, value); }
		}
		void BulletColumn_Changed (int oldvalue, int newvalue)
		{
		}

		#endregion

		/// <summary>
		/// Raised after TapCommand, from either the tap recognizer or the short-gesture check in
		/// the manipulation end callback.
		/// </summary>
		public event EventHandler<EventArgs> Tap;

		public Carousel()
		{
            SizeChanged += Carousel_SizeChanged;
		}

	    private void Carousel_SizeChanged(object sender, EventArgs e)
		{
        }

	    #region methode privée

		/// <summary>
		/// Build does not await this, so UpdateZero runs 500 ms after Build has returned and
		/// repositions to item 0 even if the user moved in between.
		/// </summary>
		async Task SendWithDelay (bool p_IsFromBuild = false)
		{
			await Task.Delay (500);
			UpdateZero();
		}

		void HideCarouselChildren()
		{
		}

		/// <summary>
		/// Highlights the first bullet only once EndTraitement has marked the source ready.
		/// </summary>
		void ShowCarouselChildren()
		{
			if (CarouselSourceIsReady)
            { 
				ApplyBulletTheme(0);
			}
		}
		
		private void ApplyBulletTheme(int p_Index)
		{
		    // Returns unchanged when there are no bullets, which is the case for one item or
		    // fewer, or when p_Index is past the last bullet.
		    if (_BulletLayout.Children == null || _BulletLayout.Children.Count <= 0 ||
		        p_Index >= _BulletLayout.Children.Count)
		        return;

		    // A null ThemeParameter goes to the default branch; each case replaces only the image
		    // of the bullet at p_Index.
		    switch ((string) ThemeParameter)
		    {
		        case "my-mivetia":
		            (_BulletLayout.Children[p_Index] as Image).Source = ImageSource.FromResource(
		                "Mivetia.Images.BulletMivetia.png");
		            break;
		        case "inspirations-entreprise":
		            (_BulletLayout.Children[p_Index] as Image).Source = ImageSource.FromResource(
		                "Mivetia.Images.BulletInsp.png");
		            break;
		        case "so-happy-syronix":
		            (_BulletLayout.Children[p_Index] as Image).Source = ImageSource.FromResource(
		                "Mivetia.Images.BulletShsog.png");
		            break;
		        case "so-happy-mivetia":
		            (_BulletLayout.Children[p_Index] as Image).Source = ImageSource.FromResource(
		                "Mivetia.Images.BulletShsxo.png");
		            break;
		        case "sxo-360":
		            (_BulletLayout.Children[p_Index] as Image).Source = ImageSource.FromResource(
		                "Mivetia.Images.Bullet360.png");
		            break;
		        case "score":
		            (_BulletLayout.Children[p_Index] as Image).Source = ImageSource.FromResource(
		                "Mivetia.Images.BulletSco.png");
		            break;
		        case "citylights":
		            (_BulletLayout.Children[p_Index] as Image).Source = ImageSource.FromResource(
		                "Mivetia.Images.BulletCity.png");
		            break;
		        default:
		            (_BulletLayout.Children[p_Index] as Image).Source = ImageSource.FromResource(
		                "Mivetia.Images.BulletMivetia.png");
		            break;
		    }
		}

		void UpdateZero()
		{
			int count = (ItemsSource as IEnumerable).Cast<object>().Count();
			// Starting at count - 1 makes the loop place the last item at offset 0 and the rest to
			// its right, ready to slide one width left.
			_InternalIndex = count - 1;

			if (count > 1) {
				// Captured once, the first time the root has a positive width, and kept
				// afterwards; Update uses _RootGrid.Width each time instead.
				if (_DeviceWidth <= 0 && _RootGrid.Width > 0) {
					_DeviceWidth = _RootGrid.Width;
				}

				for (int i = 0; i < count; i++) {
					// With 3 items and width 300, positions 2, 0, 1 are placed at 0, 300, 600 and
					// slide to -300, 0, 300, bringing item 0 in from the right.
					int _PosIndex = _InternalIndex + i;

					while ( _PosIndex >= count)
		                _PosIndex -= count;

					// count comes from the source, so when item views failed to build, positions
					// past the list fall back to the first view.
					View child = _ItemsSourceListOfView [0];
					if (_ItemsSourceListOfView.Count > _PosIndex) {
						child = _ItemsSourceListOfView [_PosIndex];
					}
					child.TranslationX = _DeviceWidth * i;
					child.TranslateTo (child.TranslationX - 1.0 * _DeviceWidth, 0, 200, Easing.CubicOut);
				}
				// Clears any drag offset left on the items grid.
				_ItemsGrid.TranslateTo ( 0, 0, 200, Easing.CubicOut);
				_InternalIndex = 0;
				ApplyBulletTheme (0);
			} else {
				//occurs when containers are not identical and rebuild is needed.
				ApplyBulletTheme (0);
			}
			ShowCarouselChildren ();
		}
			
		/// <summary>
		/// Construit les images du carrousel
		/// </summary>
		void Build()
		{
			/// correctif à la creation et modif des items dans la liste
			if (ItemTemplate == null || ! (ItemsSource is IEnumerable))
				return;

		    // For InfoPage, the template's rows and columns frame the carousel. Clipping hides the
		    // items translated whole widths outside the root.
		    if (Type != carauselType.InfoPage)
                _RootGrid = new Grid { IsClippedToBounds = true };
            else
            {
                temp_Item = ((ItemTemplate as ElementTemplate).CreateContent() as View) as Grid;
                temp_Item.IsClippedToBounds = true;
                _RootGrid = temp_Item;
            }

		    // The content Start

			_ItemsGrid = new Grid();
			// Spans every root row, at least one, so the items cover the whole template; a new
			// Grid has no row definitions, giving a span of 1.
			Grid.SetRowSpan (_ItemsGrid, Math.Max (1, _RootGrid.RowDefinitions.Count));
			_RootGrid.Children.Add (_ItemsGrid);

		    // List order follows source order and serves as the item index for Update and
		    // UpdateZero.
		    _ItemsSourceListOfView = new List<View>();

		    HideCarouselChildren();

		    foreach (object _IS in (ItemsSource as IEnumerable).Cast<object>())
		    {
		        // Items whose template content is not a View are skipped.
		        l_Item = (ItemTemplate as ElementTemplate).CreateContent() as View;
		        if (l_Item == null)
		            continue;
                
		        // An item that throws while binding or being added is left out of the list, which
		        // can then be shorter than the source.
		        try
		        {
		            l_Item.BindingContext = _IS;
		            _ItemsGrid.Children.Add(l_Item);
		            _ItemsSourceListOfView.Add(l_Item); // Ref sur l'item XAML
		        }
		        catch
		        {
		        }
		    }

		    // The Content End 

			_TouchGrid = new Grid {BackgroundColor = Color.Transparent};
			// Added after the items grid so it lies over it and takes the touches instead of the
			// item views.
			_RootGrid.Children.Add (_TouchGrid);

			TapGestureRecognizer _Tap = new TapGestureRecognizer ();
			// Picks the first source item as SelectedItem only when none is set, then runs
			// TapCommand and raises Tap; the gesture end callback repeats this sequence.
			_Tap.Tapped += (s, e) =>{
				if (SelectedItem == null && ItemsSource != null) {
					SelectedItem = (ItemsSource as IEnumerable<object>).FirstOrDefault ();
				}
				if (TapCommand != null) {
					TapCommand.Execute (TapCommandParameter);
				}
				if (Tap != null) {
					Tap (this, new EventArgs ());
				}
			};
			_TouchGrid.GestureRecognizers.Add (_Tap);


			// Callbacks in order: mark the start time, move the items grid with the finger, then
			// on release choose swipe, tap or nothing.
			_TouchGrid.GestureRecognizers.Add (new BaseGestureRecognizer (
				() => {
					_StartGesture = DateTime.Now;
				},
				(GestureManipulationInfo delta) => {

                    // Only the items grid follows the drag; child translations are left for
                    // Update.
                    _ItemsGrid.TranslationX = delta.TotalX;
				},
				(GestureManipulationInfo delta) => {
					
					if (ItemsSource is IEnumerable) {
						int count = (ItemsSource as IEnumerable).Cast<object>().Count();
						// A drag of more than 50 units right goes to the previous item, and more
						// than 50 units left to the next. From SelectedIndex 0, a right swipe
						// calls MoveTo(-1), which Update wraps to count - 1.
						if (delta.TotalX > 50 && SelectedIndex >= 0) {
							MoveTo (SelectedIndex - 1);

						} else if (delta.TotalX < -50 && SelectedIndex <= count - 1) {
							MoveTo (SelectedIndex + 1);

						} else if (Math.Abs (delta.TotalX)<5 && Math.Abs (delta.TotalY)<5) {//cela evite de ne pas intercepter le scroll listView
							if (DateTime.Now.Subtract (_StartGesture) < TimeSpan.FromMilliseconds (200)) {
								//Mean that it's a tap
								if (SelectedItem == null && ItemsSource != null) {
									SelectedItem = (ItemsSource as IEnumerable<object>).FirstOrDefault ();
								}
								if (TapCommand != null) {
									TapCommand.Execute (TapCommandParameter);
								}
								if (Tap != null) {
									Tap (this, new EventArgs ());
								}
							}
						}
					}
					// Always runs, so the items grid returns to 0 after every gesture while Update
					// animates the child views.
					_ItemsGrid.TranslateTo (0, 0, 200, Easing.CubicOut);
				}
			));
			// Permet de bloquer toutes les actions sur les items, et les traiter dans la rubrique spécifique

			//Corrections de un bug d'affichage sur ios.
		    if (Device.OS == TargetPlatform.iOS)
		        Gestures.SetHook(_TouchGrid, Type == carauselType.Connexion);
		    else
		    {
		        // Outside iOS the hook flag is always true; on iOS it is true only for Connexion.
		        Gestures.SetHook(_TouchGrid, true);
		    }

		    //Bullet

			_BulletLayout = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = BulletHorizontalPosition,
				VerticalOptions = BulletVerticalPosition,
				Padding = new Thickness (5)
			};
			// Outside InfoPage the bullets sit in cell 0,0 of the new root, aligned by the bullet
			// position properties.
			if (Type != carauselType.InfoPage) {
				_RootGrid.Children.Add (_BulletLayout);
			} else {
				Grid.SetRow (_BulletLayout, BulletRow);
				Grid.SetColumn (_BulletLayout, BulletColumn);
				_RootGrid.Children.Add (_BulletLayout);				
			}
		    if (_ItemsSourceListOfView.Count > 1) // Dans le cas ou il n'y a pas assez d'item, on ne met pas les puce pour se déplacer
		    {
		        for (int i = 0; i < _ItemsSourceListOfView.Count; i++)
		        {
		            var bullet = new Image {WidthRequest = 10};
		            _BulletLayout.Children.Add(bullet);
		            // Copies i so each bullet's lambda keeps its own index; capturing the loop
		            // variable would give every bullet its final value.
		            int l_IndexLambda = i;
		            bullet.GestureRecognizers.Add(new TapGestureRecognizer(v => MoveTo(l_IndexLambda)));
		            (_BulletLayout.Children[i] as Image).Source = ImageSource.FromResource("Mivetia.Images.bullet.png");
		        }
		    }
		    // Highlights bullet 0 to match SelectedIndex 0 set below.
		    if (_BulletLayout.Children.Count > 0)
		    {
		        ApplyBulletTheme(0);
		    }

		    //Arrow
			double stackLayoutPadding = Device.OnPlatform<int>(260,260,290)/4 - 20;
		    // Shown only on iOS, with more than one item and a type other than Connexion; the
		    // stacks use the same condition.
		    leftArrow = new Image
		    {
		        WidthRequest = 40,
		        HeightRequest = 40,
		        Opacity = 0.5,
		        VerticalOptions = LayoutOptions.StartAndExpand,
		        HorizontalOptions = LayoutOptions.FillAndExpand,
		        Source = ImageSource.FromResource("Mivetia.Images.left.png"),
		        IsVisible =
		            _ItemsSourceListOfView.Count > 1 && Device.OS == TargetPlatform.iOS && Type != carauselType.Connexion
		    };

		    // Top padding uses integer division: 260 / 4 - 20 = 45 on iOS and Android, 290 / 4 -
		    // 20 = 52 on WinPhone.
		    leftImageStack = new StackLayout
		    {
		        WidthRequest = 41,
		        HeightRequest = 41,
		        VerticalOptions = LayoutOptions.FillAndExpand,
		        HorizontalOptions = LayoutOptions.StartAndExpand,
		        Padding = new Thickness(0, stackLayoutPadding, 0, 0),
		        IsVisible =
		            _ItemsSourceListOfView.Count > 1 && Device.OS == TargetPlatform.iOS && Type != carauselType.Connexion
		    };
		    leftImageStack.Children.Add(leftArrow);
		    // Arrow taps step -1 or +1 from the current item, wrapping at either end.
		    leftImageStack.GestureRecognizers.Add(new TapGestureRecognizer(v => Update(-1)));
		    _RootGrid.Children.Add(leftImageStack);

		    rightArrow = new Image
		    {
		        WidthRequest = 40,
		        HeightRequest = 40,
		        Opacity = 0.5,
		        VerticalOptions = LayoutOptions.StartAndExpand,
		        HorizontalOptions = LayoutOptions.FillAndExpand,
		        Source = ImageSource.FromResource("Mivetia.Images.right.png"),
		        IsVisible =
		            _ItemsSourceListOfView.Count > 1 && Device.OS == TargetPlatform.iOS && Type != carauselType.Connexion,
		    };

		    rightImageStack = new StackLayout
		    {
		        WidthRequest = 41,
		        HeightRequest = 41,
		        VerticalOptions = LayoutOptions.FillAndExpand,
		        HorizontalOptions = LayoutOptions.EndAndExpand,
		        Padding = new Thickness(0, stackLayoutPadding, 0, 0),
		        IsVisible =
		            _ItemsSourceListOfView.Count > 1 && Device.OS == TargetPlatform.iOS && Type != carauselType.Connexion,
		    };
		    rightImageStack.Children.Add(rightArrow);
		    rightImageStack.GestureRecognizers.Add(new TapGestureRecognizer(v => Update(1)));
		    _RootGrid.Children.Add(rightImageStack);

		    // Replacing Content drops the previous root with its items, bullets and recognizers.
		    Content = _RootGrid;

		    // Every Build resets to the first item, including rebuilds caused by collection
		    // changes.
		    SelectedIndex = 0;
		    if ((ItemsSource as IEnumerable<object>).Count() > 0)
		    {
		        SelectedItem = (ItemsSource as IEnumerable<object>).ElementAt(0);
		        
		    }
		    SendWithDelay (true);
		    this.InvalidateLayout();
		}
		#endregion

		#region méthode publique
		/// <summary>
		/// From _InternalIndex 1, MoveTo(3) calls Update(2); indexes outside 0..count-1 wrap inside
		/// Update.
		/// </summary>
		public void MoveTo (int p_Index)
		{
			//Méthode exterieur, bypass de _internalIndex
			PositionForView = p_Index - _InternalIndex;
			Update(PositionForView);
		}

		/// <summary>
		/// True only while Update runs, reset in finally even if Update throws.
		/// </summary>
		bool _IsInUpdate = false;
		/// <summary>
		/// Index of the item shown at offset 0; the other views are laid out relative to it.
		/// </summary>
		int _InternalIndex;
		double _DeviceWidth;
		void Update (int p_Direction = 0, bool p_IsFromBuild = false)
		{
			object _Id = ThemeParameter;

		    if (_RootGrid == null)
		        return;

            try
            {

		        _IsInUpdate = true;

		        // Compared with the target below; when it already equals the target, nothing is
		        // animated.
		        int lastIndex = SelectedIndex;
		        int count = _ItemsSourceListOfView == null ? 0 : _ItemsSourceListOfView.Count;
                
		        // Images are hidden, then reshown when there is any item; their stacks still hide
		        // them wherever Build hid the stacks.
		        leftArrow.IsVisible = false;
		        rightArrow.IsVisible = false;

		        if (count > 0)
		        {
		            leftArrow.IsVisible = true;
		            rightArrow.IsVisible = true;

		            // Wraps into 0..count-1 by repeated adds or subtracts: with 3 items, index 0
		            // and step -1 give 2, index 2 and step 4 give 0.
		            int l_NextIndex = _InternalIndex + p_Direction;

		            while (l_NextIndex < 0)
                        l_NextIndex += count;

                    while (l_NextIndex >= count)
		                l_NextIndex -= count;

		            if (lastIndex != l_NextIndex)
		            {
		                // Backward: views are laid out leftward from the current one and slide
		                // right by |p_Direction| widths. With 3 items, width 300, index 1 and step
		                // -1, views 1, 0, 2 go from 0, -300, -600 to 300, 0, -300, showing item 0.
		                if (p_Direction < 0)
		                {
		                    for (int i = 0; i < count; i++)
		                    {
		                        int _PosIndex = _InternalIndex - i;

		                        while (_PosIndex < 0)
		                            _PosIndex += count;

		                        View child = _ItemsSourceListOfView[0];
		                        if (_ItemsSourceListOfView.Count > _PosIndex)
		                            child = _ItemsSourceListOfView[_PosIndex];
		                        child.TranslationX = -_RootGrid.Width * i;
		                        child.TranslateTo(child.TranslationX - (1.0*p_Direction*_RootGrid.Width), 0, 200,
		                            Easing.CubicOut);
		                    }
		                }
		                else if (p_Direction >= 0)
		                {
		                    // Forward: views are laid out rightward and slide left by p_Direction
		                    // widths. With 3 items, width 300, index 2 and step 1, views 2, 0, 1
		                    // go from 0, 300, 600 to -300, 0, 300, showing item 0.
		                    for (int i = 0; i < count; i++)
		                    {
		                        int _PosIndex = _InternalIndex + i;
		                        while (_PosIndex >= count)
		                            _PosIndex -= count;
		                        View child = _ItemsSourceListOfView[0];
		                        if (_ItemsSourceListOfView.Count > _PosIndex)
		                            child = _ItemsSourceListOfView[_PosIndex];
		                        child.TranslationX = _RootGrid.Width*i;
		                        child.TranslateTo(child.TranslationX - (1.0*p_Direction*_RootGrid.Width), 0, 200,
		                            Easing.CubicOut);
		                    }
		                }
		                _InternalIndex = l_NextIndex;
		            }


		            object _ThemeParameter = ThemeParameter;
		            // Every bullet gets the plain image except the target, which gets the themed
		            // one; with a single item there are no bullets and ApplyBulletTheme returns at
		            // once.
		            for (int i = 0; i < count; i++)
		            {
		                if (i == l_NextIndex)
		                {
		                    ApplyBulletTheme(i);
		                }
		                else
		                {
		                    (_BulletLayout.Children[i] as Image).Source =
		                        ImageSource.FromResource("Mivetia.Images.bullet.png");
		                }
		            }
		            // SelectedItem is read from the source at the same index, or set to null when
		            // the source has fewer items.
		            SelectedIndex = _InternalIndex;
		            if (ItemsSource is IEnumerable &&
		                (ItemsSource as IEnumerable<object>).Count() > _InternalIndex)
		            {
		                SelectedItem = (ItemsSource as IEnumerable<object>).ElementAt(_InternalIndex);
		            }
		            else
		            {
		                SelectedItem = null;
		            }
		        }

		    }
		    finally
		    {
				_IsInUpdate = false;
			}
		}

		#endregion

        /// <summary>
        /// Build checks for InfoPage and Connexion; Old is the default value of Type.
        /// </summary>
        public enum carauselType
        {
            Old = 0,
            InfoPage = 1,
            Connexion = 2,
            simplecarousel = 3,
        }
    }
}
