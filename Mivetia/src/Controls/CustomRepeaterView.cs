/*
 * Lays out a bindable collection as one grid of templated views inside a vertical stack. Setting
 * ItemsSource or ItemTemplate, or a change event from an observable source, calls Update, which
 * discards the old grid and builds a new one. Update sizes the grid from the item count and the
 * per-line settings, then places the views left to right, wraps every NbItemPerLine items, and
 * binds each view to its item.
 */
using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;
using System.Collections.Specialized;

using Xamarin.Forms;

namespace Mivetia.Controls
{
    public class CustomRepeaterView : StackLayout
    {
        int NbGridRows { get; set; }
        /// <summary>
        /// Item count that switches the grid to a single row holding every item; Update also copies
        /// it into NbItemPerLine in that case.
        /// </summary>
        int MaxValue = 3;
        int NbItemPerLine = 2;
        /// <summary>
        /// Width given to every column; Update resets it to Auto unless MaxValue equals
        /// NbItemPerLine or the count hits MaxValue.
        /// </summary>
        GridLength GridColumnAuto = GridLength.Auto;

		public CustomRepeaterView()
		{
			Spacing = 0;
			BackgroundColor = Color.Red;
		}

		public CustomRepeaterView(int _MaxValue, int _NbItemPerLine, GridLength _GridColumnAuto)
        {
            Spacing = 0;
            NbItemPerLine = _NbItemPerLine;
            MaxValue = _MaxValue;
            GridColumnAuto = _GridColumnAuto;
        }
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create((CustomRepeaterView p) => p.ItemsSource, null, BindingMode.OneWay, null,
                (d, o, n) => (d as CustomRepeaterView).ItemsSource_Changed(o, n));
        /// <summary>
        /// Moves the change subscription from the old source to the new one, so only the current
        /// collection triggers rebuilds.
        /// </summary>
        void ItemsSource_Changed(object oldvalue, object newvalue)
        {
            if (oldvalue is INotifyCollectionChanged)
            {
                (oldvalue as INotifyCollectionChanged).CollectionChanged -= CustomRepeaterView_CollectionChanged;
            }

            if (newvalue is INotifyCollectionChanged)
            {
                (newvalue as INotifyCollectionChanged).CollectionChanged += CustomRepeaterView_CollectionChanged;
            }

            Update();
        }

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        void CustomRepeaterView_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			Update();
		}


		public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create((CustomRepeaterView p) => p.ItemTemplate, null, BindingMode.OneWay, null,
                (d, o, n) => (d as CustomRepeaterView).ItemTemplate_Changed(o, n));

        void ItemTemplate_Changed(DataTemplate oldvalue, DataTemplate newvalue)
		{
			Update();
		}

		public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue (ItemTemplateProperty, value); }
        }

		void Update()
		{
			Children.Clear();

			// Without a template or an enumerable source the view stays empty; an empty collection
			// still gets an empty grid.
			if (ItemTemplate == null || !(ItemsSource is IEnumerable))
                return;

            

            var NewMultiLine= new Grid{ RowSpacing = 2 };
            

            if ((from object r in ItemsSource as IEnumerable select r).Count() == MaxValue)
            {
                // This overwrite persists, so later updates with other counts keep MaxValue as the
                // line width.
                NbItemPerLine = MaxValue;
                NbGridRows = 1;
            }
            else
            {
                if(MaxValue != NbItemPerLine)
                {
                    GridColumnAuto = GridLength.Auto;
                }
                // Rows are the item count divided by NbItemPerLine, rounded half away from zero: 5
                // items at 2 per line give 2.5, so 3 rows. NbItemPerLine must be nonzero or the
                // division throws.
                decimal result = Math.Round((from object r in ItemsSource as IEnumerable select r).Count() / ((decimal)(NbItemPerLine)), 0, MidpointRounding.AwayFromZero);
                NbGridRows = (int)result;
            }

            for (int i = 0; i < NbGridRows; i++)
            {
                NewMultiLine.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            }

            for (int i=0; i<NbItemPerLine; i++)
            {
                NewMultiLine.ColumnDefinitions.Add(new ColumnDefinition { Width = GridColumnAuto });

            }

            int idx = 0;
            int IdxCol = 0;
            int IdxRw = 0;

            foreach (object item in ItemsSource as IEnumerable)
            {
                // A template result that is not a View is skipped without using up a grid slot.
                View view = ItemTemplate.CreateContent() as View;
                if (view == null)
                    continue;

                try {

                    view.AutomationId = string.Format("CustomRepeaterItem{0}", idx);
                    // Every NbItemPerLine-th item starts a new row at column 0 and is end-aligned;
                    // the others move one column on and are start-aligned. With 2 per line, items
                    // 0, 1 and 2 land at (0,0), (1,0) and (0,1).
                    if (idx % NbItemPerLine != 0)
                    {         
						
                        IdxCol++;
                        view.HorizontalOptions = LayoutOptions.Start;
                    }
                    else
                    {
                        view.HorizontalOptions = LayoutOptions.End;
                        IdxCol = 0;
                        if (idx > 0)
                            IdxRw++;
                    }

                    NewMultiLine.Children.Add(view, IdxCol, IdxRw);
                    view.BindingContext = item;
                    idx++;

                }
                catch(Exception)
                {
                    
                }

            }

            Children.Add(NewMultiLine);
            this.UpdateChildrenLayout();
            this.InvalidateLayout();
        }

	}
}
