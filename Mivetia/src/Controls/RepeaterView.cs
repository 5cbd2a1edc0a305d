/*
 * Renders one view per item of a bound collection by instantiating ItemTemplate for each item and
 * stacking the results vertically, with optional dottedLabel separators between and above them.
 * Changes to ItemsSource, ItemSpacing or the separator flags trigger a full rebuild through
 * Update(), which adds template views and separators directly as flat children. CollectionChanged
 * events from the source queue Update(e) on the main thread, which patches per-item wrapper
 * StackLayouts in place. The childrenAreWrapped flag links the two paths: after a full rebuild,
 * Update(e) falls back to Update() for any change other than Reset.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Xamarin.Forms;

namespace Mivetia.Controls
{
    public class RepeaterView : StackLayout
    {
        /// <summary>
        /// Set to the item count at each full rebuild.
        /// </summary>
        private int NombreItem;
        // True while each child is a StackLayout wrapping one item, as Update(e) expects.
        private bool childrenAreWrapped;
        #region FirstSegment

        /// <summary>
        /// Chooses how collection changes are applied: HomeView on iOS forces a full rebuild
        /// instead of the incremental Update(e).
        /// </summary>
        public enum ViewsInUse
        {
            HomeView = 0,
            Other = 1,
        }
        /// <summary>
        /// The items source property.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create<RepeaterView, object>(p => p.ItemsSource, default(object), BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => (bindable as RepeaterView).ItemsSource_Changed(oldvalue, newvalue));

        /// <summary>
        /// The item template property.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create<RepeaterView, DataTemplate>(p => p.ItemTemplate, default(DataTemplate), BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => (bindable as RepeaterView).ItemTemplate_Changed(oldvalue, newvalue));

        /// <summary>
        /// Spacing between items, default 0. When separators are shown the layout uses half of it,
        /// and each dottedLabel takes it as its height with a font size of half plus one.
        /// </summary>
        public static readonly BindableProperty ItemSpacingProperty = BindableProperty.Create<RepeaterView, double>(p => p.ItemSpacing, 0, BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => (bindable as RepeaterView).ItemSpacing_Changed(oldvalue, newvalue));
        /// <summary>
        /// The sense is inverted: separators between items are added when this is
        /// ControlBoolean.False, which is the default.
        /// </summary>
        public static readonly BindableProperty HasDottedLinesProperty = BindableProperty.Create<RepeaterView, ControlBoolean>(p => p.HasDottedLines, ControlBoolean.False, BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => (bindable as RepeaterView).HasDottedLines_Changed(oldvalue, newvalue));
        /// <summary>
        /// Also inverted: a leading dottedLabel is placed above the first item when this is False.
        /// </summary>
        public static readonly BindableProperty HasTopSeperatorProperty = BindableProperty.Create<RepeaterView, ControlBoolean>(p => p.HasTopSeperator, ControlBoolean.False, BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => (bindable as RepeaterView).HasTopSeperator_Changed(oldvalue, newvalue));
        /// <summary>
        /// Its value is not read anywhere, but any change to it runs a full Update(), so toggling
        /// it forces a rebuild.
        /// </summary>
        public static readonly BindableProperty DoRefreshProperty = BindableProperty.Create<RepeaterView, ControlBoolean>(p => p.DoRefresh, ControlBoolean.False, BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => (bindable as RepeaterView).DoRefresh_Changed(oldvalue, newvalue));
        public static readonly BindableProperty ViewInUseProperty = BindableProperty.Create<RepeaterView, ViewsInUse>(p => p.ViewInUse, ViewsInUse.Other, BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => (bindable as RepeaterView).ViewInUse_Changed(oldvalue, newvalue));
        /// <summary>
        /// Read only during a full rebuild, where True paints the background white. Changing it
        /// does not itself trigger a rebuild.
        /// </summary>
        public static readonly BindableProperty IsFromMenuSelfProperty = BindableProperty.Create<RepeaterView, bool>(p => p.IsFromMenuSelf, false, BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => (bindable as RepeaterView).IsFromMenuSelf_Changed(oldvalue, newvalue));

        /// <summary>
        /// Moves the CollectionChanged subscription from the old source to the new one, so only the
        /// current collection drives incremental updates.
        /// </summary>
        private void ItemsSource_Changed(object oldvalue, object newvalue)
        {
            if (oldvalue is INotifyCollectionChanged)
            {
                (oldvalue as INotifyCollectionChanged).CollectionChanged -= RepeaterView_CollectionChanged;
            }

            if (newvalue is INotifyCollectionChanged)
            {
                (newvalue as INotifyCollectionChanged).CollectionChanged += RepeaterView_CollectionChanged;
            }
            // Queued on the main thread so that child changes run on the UI thread even when the
            // source is set from elsewhere.
            Device.BeginInvokeOnMainThread(() => { Update(); });
        }

        /// <summary>
        /// Gets or sets the items source.
        /// </summary>
        /// <value>
        /// The items source.
        /// </value>
        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        /// <summary>
        /// Only errors raised while scheduling are caught here. The queued Update runs later,
        /// outside this try.
        /// </summary>
        private void RepeaterView_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                // On iOS with HomeView, every change rebuilds everything. Otherwise the event args
                // go to the incremental path.
                if (ViewInUse == RepeaterView.ViewsInUse.HomeView && Device.OS == TargetPlatform.iOS)
                {
                    Device.BeginInvokeOnMainThread(() => { Update(); });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() => { Update(e); });
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Changing the template does not rebuild. The new template is used at the next Update.
        /// </summary>
        private void ItemTemplate_Changed(DataTemplate oldvalue, DataTemplate newvalue)
        {
        }

        /// <summary>
        /// Gets or sets the item template.
        /// </summary>
        /// <value>
        /// The item template.
        /// </value>
        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
        private void ItemSpacing_Changed(double oldvalue, double newvalue)
        {
            Update();
        }

        /// <summary>
        /// Gets or sets the item spacing.
        /// </summary>
        /// <value>
        /// The spacing between the items.
        /// </value>
        public double ItemSpacing
        {
            get { return (double)GetValue(ItemSpacingProperty); }
            set { SetValue(ItemSpacingProperty, value); }
        }
        private void HasDottedLines_Changed(ControlBoolean oldvalue, ControlBoolean newvalue)
        {
            Update();
        }

        [TypeConverter(typeof(StringToControlBoleanTypeConverter))]
        public ControlBoolean HasDottedLines
        {
            get { return (ControlBoolean)GetValue(HasDottedLinesProperty); }
            set { SetValue(HasDottedLinesProperty, value); }
        }
        private void HasTopSeperator_Changed(ControlBoolean oldvalue, ControlBoolean newvalue)
        {
            Update();
        }

        [TypeConverter(typeof(StringToControlBoleanTypeConverter))]
        public ControlBoolean HasTopSeperator
        {
            get { return (ControlBoolean)GetValue(HasTopSeperatorProperty); }
            set { SetValue(HasTopSeperatorProperty, value); }
        }
        private void DoRefresh_Changed(ControlBoolean oldvalue, ControlBoolean newvalue)
        {
            Update();
        }

        [TypeConverter(typeof(StringToControlBoleanTypeConverter))]
        public ControlBoolean DoRefresh
        {
            get { return (ControlBoolean)GetValue(DoRefreshProperty); }
            set { SetValue(DoRefreshProperty, value); }
        }
        private void ViewInUse_Changed(ViewsInUse oldvalue, ViewsInUse newvalue)
        {
        }

        public ViewsInUse ViewInUse
        {
            get { return (ViewsInUse)GetValue(ViewInUseProperty); }
            set { SetValue(ViewInUseProperty, value); }
        }
        private void IsFromMenuSelf_Changed(bool oldvalue, bool newvalue)
        {
        }

        public bool IsFromMenuSelf
        {
            get { return (bool)GetValue(IsFromMenuSelfProperty); }
            set { SetValue(IsFromMenuSelfProperty, value); }
        }
        #endregion
        /// <summary>
        /// Applies one collection change by editing per-item wrapper StackLayouts. Each wrapper
        /// holds an optional top dottedLabel, the template view and an optional trailing
        /// dottedLabel, so child indices line up with collection indices.
        /// </summary>
        public void Update(NotifyCollectionChangedEventArgs e)
        {
            // Without a template and an enumerable source there is nothing to render.
            if (ItemTemplate == null || !(ItemsSource is IEnumerable))
            {
                return;
            }

            // Children from a full rebuild are flat, with views and separators interleaved, so
            // index-based edits would land on the wrong children; the method rebuilds instead.
            // Reset is allowed through because it clears everything.
            if (!childrenAreWrapped && e.Action != NotifyCollectionChangedAction.Reset)
            {
                Update();
                return;
            }

            bool hasChanges = false;

            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // After clearing, the empty child list fits the wrapper layout, so later
                // incremental changes are accepted.
                this.Children.Clear();
                childrenAreWrapped = true;
                hasChanges = true;
            }
            else
            {
                this.Spacing = ItemSpacing;
                // Size of the source after the change, used below so that new wrappers get a
                // trailing separator only when more than one item exists.
                int count = (ItemsSource as IEnumerable).Cast<object>().Count();
                View objView;
                if (e.OldItems != null)
                {
                    // Removes e.OldItems.Count wrappers at one index, since each RemoveAt shifts
                    // the next wrapper into place. For example, removing 2 items at index 3 calls
                    // RemoveAt(3) twice.
                    for (int r = 0; r < e.OldItems.Count; r++)
                        this.Children.RemoveAt(e.OldStartingIndex);
                    // When a single wrapper remains, its trailing separator is dropped so a lone
                    // item has no line under it. The check compares the runtime type name of the
                    // wrapper's last child.
                    if (this.HasDottedLines == ControlBoolean.False && this.Children.Count == 1 && (((StackLayout)this.Children[0]).Children.LastOrDefault()).GetType().Name == "dottedLabel")
                    {
                        IList<View> childrens = ((StackLayout)this.Children[0]).Children;
                        childrens.Remove(childrens.LastOrDefault());
                    }
                    hasChanges = true;
                }
                if (e.NewItems != null)
                {
                    // Before inserting, each existing wrapper without a trailing dottedLabel gets
                    // one, because those items may no longer be last.
                    if (this.Children.Count > 0 && this.HasDottedLines == ControlBoolean.False)
                    {
                        foreach (View item in this.Children.Where(x => (((StackLayout)x).Children.LastOrDefault()).GetType().Name != "dottedLabel"))
                            ((StackLayout)item).Children.Add(new dottedLabel() { HeightRequest = ItemSpacing, FontSize = ((ItemSpacing / 2) + 1) });
                    }

                    for (int i = 0; i < e.NewItems.Count; i++)
                    {
                        object newItem = e.NewItems[i];

                        StackLayout stack = new StackLayout()
                        {
                            VerticalOptions = LayoutOptions.Fill,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                        };

                        if (this.HasTopSeperator == ControlBoolean.False)
                        {
                            stack.Spacing = ItemSpacing / 2;
                            stack.Children.Add(new dottedLabel() { HeightRequest = ItemSpacing, FontSize = ((ItemSpacing / 2) + 1) });
                        }
                        objView = ItemTemplate.CreateContent() as View;
                        objView.BindingContext = newItem;
                        stack.Children.Add(objView);

                        // With count 1 no trailing separator is added. With count 2 or more every
                        // new wrapper gets one.
                        if (this.HasDottedLines == ControlBoolean.False && count > 1)
                        {
                            stack.Spacing = ItemSpacing / 2;
                            stack.Children.Add(new dottedLabel() { HeightRequest = ItemSpacing, FontSize = ((ItemSpacing / 2) + 1) });
                        }
                        // NewStartingIndex is -1 when the change gives no position, and the
                        // wrapper is then appended. Otherwise new items go in one after another
                        // from that index.
                        if (e.NewStartingIndex >= 0)
                            this.Children.Insert(e.NewStartingIndex + i, stack);
                        else
                            this.Children.Add(stack);
                    }
                    hasChanges = true;
                }
            }



            // Layout is recomputed only when children were actually changed.
            if (hasChanges)
            {
                this.UpdateChildrenLayout();
                this.InvalidateLayout();
            }
        }

        /// <summary>
        /// Full rebuild: clears the children and adds template views and separators as siblings, so
        /// the result is flat and childrenAreWrapped is cleared.
        /// </summary>
        public void Update()
        {

            if (ItemTemplate == null || !(ItemsSource is IEnumerable))
            {
                return;
            }

            if (IsFromMenuSelf)
            {
                this.BackgroundColor = Color.White;
            }
            this.Spacing = ItemSpacing;
            // Counted first so the loop can tell which item is last and skip the separator after
            // it.
            int count = (ItemsSource as IEnumerable).Cast<object>().Count();
            this.Children.Clear();
            childrenAreWrapped = false;
            NombreItem = count;
            int index = 0;
            foreach (object item in ItemsSource as IEnumerable)
            {
                // A template whose content is not a View yields null, and the item is skipped
                // while index still advances.
                View objView = ItemTemplate.CreateContent() as View;
                if (objView != null)
                {
                    try
                    {
                        // The leading separator goes only before the first item. Spacing is halved
                        // because separators now sit between the item views.
                        if (index == 0 && this.HasTopSeperator == ControlBoolean.False)
                        {
                            this.Spacing = ItemSpacing / 2;
                            this.Children.Add(new dottedLabel() { HeightRequest = ItemSpacing, FontSize = ((ItemSpacing / 2) + 1) });
                        }
                        // Numbers items by their position in the source, for example
                        // RepeaterChildItem_0 for the first item.
                        objView.AutomationId = string.Format("RepeaterChildItem_{0}", index);
                        this.Children.Add(objView);

                        // Any exception from adding or binding is swallowed and the loop moves on
                        // to the next item.
                        objView.BindingContext = item;

                    }
                    catch (Exception ex)
                    {

                    }

                    // A separator follows every item except the last. With 3 items, indices 0 and
                    // 1 get one and index 2 does not.
                    if (this.HasDottedLines == ControlBoolean.False && index < count - 1)
                    {
                        this.Spacing = ItemSpacing / 2;
                        this.Children.Add(new dottedLabel() { HeightRequest = ItemSpacing, FontSize = ((ItemSpacing / 2) + 1) });
                    }

                }
                index++;
            }

            // Makes the StackLayout measure and arrange the rebuilt children.
            this.UpdateChildrenLayout();
            this.InvalidateLayout();
        }
    }
}
