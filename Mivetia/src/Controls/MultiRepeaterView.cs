/*
 * Lays out a bindable collection as one grid of templated views inside a vertical stack, and
 * rebuilds it from scratch whenever ItemsSource, ItemTemplate or an observable source changes.
 * Columns share the width equally, rows size to their content, and each view fills its cell
 * horizontally. Update is public, so callers can also force a rebuild.
 */
using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;
using System.Collections.Specialized;

using Xamarin.Forms;

namespace Mivetia.Controls
{
    public class MultiRepeaterView : StackLayout
    {
        int NbGridRows { get; set; }
        /// <summary>
        /// When the item count equals this value, all items go on one row and NbItemPerLine is
        /// permanently set to it.
        /// </summary>
        int MaxValue = 3;
        int NbItemPerLine = 2;
        GridLength GridColumnAuto = GridLength.Auto;

		public MultiRepeaterView()
		{
			Spacing = 0;
			BackgroundColor = Color.Red;
		}

        public MultiRepeaterView(int _MaxValue, int _NbItemPerLine)
        {
            Spacing = 0;
            NbItemPerLine = _NbItemPerLine;
            MaxValue = _MaxValue;
        }
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create((MultiRepeaterView p) => p.ItemsSource, null, BindingMode.OneWay, null,
                (d, o, n) => (d as MultiRepeaterView).ItemsSource_Changed(o, n));
        /// <summary>
        /// Unsubscribes from the previous collection before subscribing to the new one, so a
        /// replaced source no longer triggers rebuilds.
        /// </summary>
        void ItemsSource_Changed(object oldvalue, object newvalue)
        {
            if (oldvalue is INotifyCollectionChanged)
            {
                (oldvalue as INotifyCollectionChanged).CollectionChanged -= MultiRepeaterView_CollectionChanged;
            }

            if (newvalue is INotifyCollectionChanged)
            {
                (newvalue as INotifyCollectionChanged).CollectionChanged += MultiRepeaterView_CollectionChanged;
            }

            Update();
        }

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        void MultiRepeaterView_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			Update();
		}


		public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create((MultiRepeaterView p) => p.ItemTemplate, null, BindingMode.OneWay, null,
                (d, o, n) => (d as MultiRepeaterView).ItemTemplate_Changed(o, n));

        void ItemTemplate_Changed(DataTemplate oldvalue, DataTemplate newvalue)
		{
			Update();
		}

		public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue (ItemTemplateProperty, value); }
        }

		public void Update()
		{
			Children.Clear();

            // No template, a non-enumerable source or an empty collection leaves the view with no
            // children at all.
            if (ItemTemplate == null || !(ItemsSource is IEnumerable) || ((from object r in ItemsSource as IEnumerable select r).Count() == 0))
                return;
            

            var NewMultiLine= new Grid{ RowSpacing = 10, Padding = 0};
            

            if ((from object r in ItemsSource as IEnumerable select r).Count() == MaxValue)
            {
                NbItemPerLine = MaxValue;
                NbGridRows = 1;
            }
            else
            {
                if(MaxValue != NbItemPerLine)
                {
                    GridColumnAuto = GridLength.Auto;
                }
                // Row count is the item count divided by NbItemPerLine, rounded half away from
                // zero: 5 items at 2 per line give 2.5, so 3 rows. NbItemPerLine must be nonzero.
                decimal result = Math.Round((from object r in ItemsSource as IEnumerable select r).Count() / ((decimal)(NbItemPerLine)), 0, MidpointRounding.AwayFromZero);
                NbGridRows = (int)result;
            }

            for (int i = 0; i < NbGridRows; i++)
            {
                // Auto-height rows grow to fit the tallest view in each row.
                NewMultiLine.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }

            for (int i=0; i<NbItemPerLine; i++)
            {
                // Each column gets an equal one-star share of the width.
                NewMultiLine.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            }

            int idx = 0;
            int IdxCol = 0;
            int IdxRw = 0;

            foreach (object item in ItemsSource as IEnumerable)
            {
                // A template result that is not a View is skipped and does not advance the index.
                View view = ItemTemplate.CreateContent() as View;
                if (view == null)
                    continue;

                // Exceptions while placing an item are swallowed and the loop goes on.
                try {

                    // Index modulo NbItemPerLine picks the column: a zero remainder resets to
                    // column 0 and, after the first item, moves down a row. With 3 per line, items
                    // 0 to 3 land at (0,0), (1,0), (2,0) and (0,1).
                    if (idx % NbItemPerLine != 0)
                    {
                       
                        IdxCol++;
                        view.HorizontalOptions = LayoutOptions.FillAndExpand;
                    }
                    else
                    {
                        view.HorizontalOptions = LayoutOptions.FillAndExpand;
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
