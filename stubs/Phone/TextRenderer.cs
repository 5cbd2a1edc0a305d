// Stands in for the phone's screen and touch: prints the page on top as plain text and numbers
// every view a finger could use, so that commands can name them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Stubs
{
    /// <summary>One numbered thing on the screen and what each command does to it (null: not that kind).</summary>
    sealed class Actionable
    {
        public int Number;
        public string Line;
        public string Kind;
        public Func<string> Tap;
        public Func<string, string> Type;
        public Func<int, string> Pick;
        public Func<string> Toggle;
    }

    /// <summary>A printed screen and its numbered things.</summary>
    sealed class Screen
    {
        public string Text = "";
        public List<Actionable> Actions = new List<Actionable>();
    }

    /// <summary>
    /// Walks the visual tree of the page on top and prints what is visible: labels, fields,
    /// buttons, pickers, switches, list rows and tappable views, each usable one numbered.
    /// Runs on the UI thread.
    /// </summary>
    sealed class TextRenderer
    {
        // Views made from an ItemsView's template, kept per item so that they live between screens.
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> _ItemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
        // See-through layers already shown once (each is recorded in Phone.Log when it first shows).
        static readonly ConditionalWeakTable<VisualElement, VisualElement> _Veils = new ConditionalWeakTable<VisualElement, VisualElement>();
        static readonly FieldInfo _IsFocusedKey = typeof(VisualElement).GetField("IsFocusedPropertyKey", BindingFlags.NonPublic | BindingFlags.Static);

        readonly StringBuilder _Text = new StringBuilder();
        readonly Screen _Screen = new Screen();

        public static Screen Render(Application app, AlertArguments alert, ActionSheetArguments sheet)
        {
            var renderer = new TextRenderer();
            renderer.RenderApp(app, alert, sheet);
            renderer._Screen.Text = renderer._Text.ToString();
            return renderer._Screen;
        }

        #region Pages

        /// <summary>The page over all others: the top modal page, else the main page.</summary>
        public static Page RootPage(Application app)
        {
            if (app == null)
                return null;
            var modals = app.NavigationProxy.ModalStack;
            return modals.Count > 0 ? modals[modals.Count - 1] : app.MainPage;
        }

        /// <summary>
        /// The pages shown, from the root to the page on top. For the screen, an open menu shows
        /// instead of the detail; for the lifecycle, the menu and the detail are both shown.
        /// </summary>
        public static List<Page> ShownPages(Page root, bool forScreen)
        {
            var pages = new List<Page>();
            var page = root;
            while (page != null && !pages.Contains(page))
            {
                pages.Add(page);
                if (page is FlyoutPage flyout)
                {
                    if (forScreen)
                        page = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                    else
                    {
                        if (flyout.Flyout != null)
                            pages.Add(flyout.Flyout);
                        page = flyout.Detail;
                    }
                }
                else if (page is IPageContainer<Page> container)
                    page = container.CurrentPage;
                else
                    page = null;
            }
            return pages;
        }

        void RenderApp(Application app, AlertArguments alert, ActionSheetArguments sheet)
        {
            var root = RootPage(app);
            if (root == null)
            {
                Line("(the screen is off)");
                return;
            }

            var pages = ShownPages(root, true);
            var top = pages[pages.Count - 1];
            bool menuOpen = pages.OfType<FlyoutPage>().Any(f => f.IsPresented && pages.Contains(f.Flyout));
            string title = top.GetType().Name + (string.IsNullOrWhiteSpace(top.Title) ? "" : ": " + top.Title.Trim());
            if (menuOpen)
                title += " (menu)";
            if (app.NavigationProxy.ModalStack.Count > 0)
                title += " (modal)";
            Line("==== " + title + " ====");

            foreach (var tabbed in pages.OfType<TabbedPage>())
            {
                foreach (var tab in tabbed.Children)
                {
                    var t = tab;
                    Act("tab", (tab == tabbed.CurrentPage ? "tab* " : "tab ") + Flat(tab.Title ?? tab.GetType().Name),
                        tap: () => { tabbed.CurrentPage = t; return null; });
                }
            }

            if (top is ContentPage contentPage && contentPage.Content != null)
                Walk(contentPage.Content);
            else if (top is TemplatedPage templated)
                WalkChildren(templated);

            if (alert != null)
            {
                Line("---- alert ----");
                if (!string.IsNullOrWhiteSpace(alert.Title))
                    Line(alert.Title.Trim());
                if (!string.IsNullOrWhiteSpace(alert.Message))
                    Line(alert.Message.Trim());
                Line(alert.Accept != null
                    ? "yes: " + alert.Accept + "   no: " + alert.Cancel
                    : "yes: " + alert.Cancel);
                Line("---------------");
            }
            else if (sheet != null)
            {
                Line("---- choose ----");
                if (!string.IsNullOrWhiteSpace(sheet.Title))
                    Line(sheet.Title.Trim());
                var buttons = new List<string>();
                if (sheet.Destruction != null)
                    buttons.Add(sheet.Destruction);
                if (sheet.Buttons != null)
                    buttons.AddRange(sheet.Buttons.Where(b => b != null));
                foreach (var button in buttons)
                {
                    var b = button;
                    Act("sheet", b, tap: () => { Phone.AnswerSheet(b); return null; });
                }
                if (sheet.Cancel != null)
                    Line("no: " + sheet.Cancel);
                Line("----------------");
            }
        }

        #endregion

        #region Views

        void Walk(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;

            switch (element)
            {
                case Label label:
                    var text = LabelText(label);
                    // A label with its own tap gesture is tapped like any tappable view.
                    if (HasTap(label) && label.IsEnabled && !string.IsNullOrWhiteSpace(text))
                        Act("tap", "> " + text.Trim(), tap: () => Tap(label));
                    else if (!string.IsNullOrWhiteSpace(text))
                        Line(text.Trim());
                    return;

                case Entry _:
                case Editor _:
                case SearchBar _:
                    WalkField((InputView)element);
                    return;

                case Button button:
                    if (button.IsEnabled)
                        Act("button", "( " + Flat(button.Text) + " )", tap: () =>
                        {
                            button.SendPressed();
                            button.SendReleased();
                            button.SendClicked();
                            return null;
                        });
                    else
                        Line("( " + Flat(button.Text) + " ) (disabled)");
                    return;

                case ImageButton imageButton:
                    if (imageButton.IsEnabled)
                        Act("button", "( " + ImageName(imageButton.Source) + " )", tap: () =>
                        {
                            imageButton.SendPressed();
                            imageButton.SendReleased();
                            imageButton.SendClicked();
                            return null;
                        });
                    return;

                case Picker picker:
                    WalkPicker(picker);
                    return;

                case Switch toggle:
                    Act("switch", "switch: " + (toggle.IsToggled ? "on" : "off"), toggle: () =>
                    {
                        toggle.IsToggled = !toggle.IsToggled;
                        return null;
                    });
                    return;

                case CheckBox check:
                    Act("checkbox", check.IsChecked ? "[x]" : "[ ]", toggle: () =>
                    {
                        check.IsChecked = !check.IsChecked;
                        return null;
                    });
                    return;

                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                        Line("(busy)");
                    return;

                case WebView web:
                    Line("(web page" + (web.Source is UrlWebViewSource url ? ": " + url.Url : "") + ")");
                    return;

                case ListView list:
                    WalkListView(list);
                    return;

                case ItemsView items:
                    WalkItemsView(items);
                    return;
            }

            if (element is View tappable && HasTap(tappable))
            {
                if (tappable.IsEnabled)
                    Act("tap", "> " + RowText(tappable), tap: () => Tap(tappable));
                else
                    Line("> " + RowText(tappable) + " (disabled)");
                WalkInside(tappable);
                return;
            }

            // Every visible child is printed and numbered wherever it lies. A view laid outside
            // the screen or scrolled out of a ScrollView can be used here without scrolling,
            // unlike on the phone.
            WalkChildren(element);
        }

        void WalkChildren(Element element)
        {
            var children = Children(element).ToList();
            foreach (var child in children)
            {
                // A see-through view laid over a whole grid (an alert, a pop-in) is marked as such.
                if (element is Grid grid && child is VisualElement veil && veil.IsVisible && grid.Children.IndexOf((View)child) > 0
                    && veil.BackgroundColor.A > 0 && veil.BackgroundColor.A < 1
                    && Grid.GetRowSpan(veil) >= Math.Max(1, grid.RowDefinitions.Count) && Grid.GetColumnSpan(veil) >= Math.Max(1, grid.ColumnDefinitions.Count))
                {
                    Line("~~~~~~~~~~~~~~~~");
                    if (!_Veils.TryGetValue(veil, out _))
                    {
                        _Veils.Add(veil, veil);
                        Phone.Record("[overlay] " + RowText((View)veil));
                    }
                }
                // Views under a layer are numbered before it, because Children puts layers last,
                // and they stay usable here. On the phone, a layer that is not InputTransparent
                // takes the touches over the area it covers.
                Walk(child);
            }
        }

        /// <summary>The children in reading order (a Grid by row then column, its layers last).</summary>
        static IEnumerable<Element> Children(Element element)
        {
            var children = ((IElementController)element).LogicalChildren.ToList();
            if (element is Grid grid && children.Count > 1)
            {
                int rows = Math.Max(1, grid.RowDefinitions.Count), columns = Math.Max(1, grid.ColumnDefinitions.Count);
                bool IsLayer(Element c) => rows * columns > 1 && c is BindableObject b
                    && Grid.GetRow(b) == 0 && Grid.GetColumn(b) == 0 && Grid.GetRowSpan(b) >= rows && Grid.GetColumnSpan(b) >= columns;

                var ordered = children.Select((c, i) => new { c, i, layer = i > 0 && IsLayer(c) })
                    .OrderBy(x => x.layer ? 1 : 0)
                    .ThenBy(x => x.layer ? x.i : Grid.GetRow(x.c))
                    .ThenBy(x => x.layer ? 0 : Grid.GetColumn(x.c))
                    .ThenBy(x => x.i)
                    .Select(x => x.c)
                    .ToList();
                return ordered;
            }
            return children;
        }

        /// <summary>The numbered things inside a row, whose texts the row line already shows.</summary>
        void WalkInside(Element element)
        {
            foreach (var child in Children(element))
            {
                if (child is VisualElement visual && !visual.IsVisible)
                    continue;
                if (IsActionable(child))
                    Walk(child);
                else
                    WalkInside(child);
            }
        }

        void WalkField(InputView field)
        {
            string placeholder = field.Placeholder;
            bool password = field is Entry en && en.IsPassword;
            string value = field.Text ?? "";
            string shown = password ? new string('*', value.Length) : Flat(value);
            string line = (string.IsNullOrWhiteSpace(placeholder) ? field.GetType().Name : Flat(placeholder)) + ": [" + shown + "]";

            if (!field.IsEnabled || field.IsReadOnly)
            {
                Line(line + " (read only)");
                return;
            }
            Act("field", line, type: text =>
            {
                if (text.Length > field.MaxLength)
                    text = text.Substring(0, field.MaxLength);
                SetFocus(field, true);
                // The whole text is set in one assignment, so TextChanged is raised once per
                // command, whereas typing on the phone changes the text key by key and raises it
                // for each keystroke.
                field.Text = text;
                // Completed is raised after every typed text, as if the return key were always
                // pressed; on the phone, an Entry raises it only when the user presses return, and
                // a SearchBar searches only when its search key is pressed.
                if (field is Entry entry)
                    entry.SendCompleted();
                else if (field is Editor editor)
                    editor.SendCompleted();
                else if (field is SearchBar search)
                    search.OnSearchButtonPressed();
                SetFocus(field, false);
                return null;
            });
        }

        void WalkPicker(Picker picker)
        {
            var items = picker.Items.ToList();
            string title = picker.Title;
            int selected = picker.SelectedIndex;
            string current = selected >= 0 && selected < items.Count ? Flat(items[selected]) : "-";
            var choices = string.Join(", ", items.Take(40).Select((item, i) => i + ": " + Flat(item)));
            if (items.Count > 40)
                choices += ", ...";
            string line = (string.IsNullOrWhiteSpace(title) ? "choose" : Flat(title)) + ": " + current + " {" + choices + "}";
            if (!picker.IsEnabled)
            {
                Line(line + " (disabled)");
                return;
            }
            Act("picker", line, pick: index =>
            {
                if (index < 0 || index >= items.Count)
                    return "! no choice " + index + " (0.." + (items.Count - 1) + ")";
                SetFocus(picker, true);
                picker.SelectedIndex = index;
                SetFocus(picker, false);
                return null;
            });
        }

        void WalkListView(ListView list)
        {
            if (list.Header is View header)
                Walk(header);
            else if (list.Header is string headerText)
                Line(headerText);

            var groups = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (int g = 0; g < groups.Count; g++)
                {
                    var group = groups.GetGroup(g);
                    var headerCell = group.HeaderContent;
                    var groupTitle = headerCell is TextCell tc ? tc.Text : headerCell is ViewCell vc && vc.View != null ? RowText(vc.View) : group.Name;
                    if (!string.IsNullOrWhiteSpace(groupTitle))
                        Line("# " + Flat(groupTitle));
                    for (int i = 0; i < group.Count; i++)
                        WalkCell(list, g, i, group[i]);
                }
            }
            else
            {
                for (int i = 0; i < groups.Count; i++)
                    WalkCell(list, 0, i, groups[i]);
            }

            if (list.Footer is View footer)
                Walk(footer);
            else if (list.Footer is string footerText)
                Line(footerText);
        }

        void WalkCell(ListView list, int group, int index, Cell cell)
        {
            Func<string> tap = () =>
            {
                list.NotifyRowTapped(group, index, cell, false);
                return null;
            };

            switch (cell)
            {
                case ViewCell viewCell:
                    if (viewCell.View == null || !viewCell.View.IsVisible)
                        return;
                    // A tap on a row whose view has its own tap gesture goes to that gesture, as on
                    // the phone; else the list sees the row tapped.
                    if (cell.IsEnabled)
                        Act("row", "- " + RowText(viewCell.View), tap: HasTap(viewCell.View) ? () => Tap(viewCell.View) : tap);
                    else
                        Line("- " + RowText(viewCell.View));
                    WalkInside(viewCell.View);
                    break;
                case SwitchCell switchCell:
                    Act("switch", Flat(switchCell.Text) + ": " + (switchCell.On ? "on" : "off"), toggle: () =>
                    {
                        switchCell.On = !switchCell.On;
                        return null;
                    });
                    break;
                case EntryCell entryCell:
                    Act("field", Flat(entryCell.Label ?? entryCell.Placeholder) + ": [" + Flat(entryCell.Text) + "]", type: text =>
                    {
                        entryCell.Text = text;
                        entryCell.SendCompleted();
                        return null;
                    });
                    break;
                case TextCell textCell:
                    Act("row", "- " + Flat(textCell.Text) + (string.IsNullOrWhiteSpace(textCell.Detail) ? "" : " | " + Flat(textCell.Detail)), tap: tap);
                    break;
            }
        }

        void WalkItemsView(ItemsView items)
        {
            if (items.ItemsSource == null)
                return;
            // A view is made for every item in the source, so nothing is left out as scrolled off.
            // A real CollectionView makes views only for items near the visible area and reuses
            // them.
            var source = items.ItemsSource.Cast<object>().ToList();
            if (items is CarouselView carousel && source.Count > 0)
            {
                int position = Math.Max(0, Math.Min(carousel.Position, source.Count - 1));
                Line("(" + (position + 1) + "/" + source.Count + ")");
                source = new List<object> { source[position] };
            }

            var views = _ItemViews.GetOrCreateValue(items);
            var selectable = items as SelectableItemsView;
            foreach (var item in source)
            {
                if (item == null)
                    continue;
                if (!views.TryGetValue(item, out var view))
                {
                    var template = items.ItemTemplate;
                    if (template is DataTemplateSelector selector)
                        template = selector.SelectTemplate(item, items);
                    view = template?.CreateContent() as View;
                    if (view != null)
                    {
                        view.BindingContext = item;
                        items.AddLogicalChild(view);
                    }
                    views[item] = view;
                }

                if (selectable != null && selectable.SelectionMode != SelectionMode.None)
                {
                    var it = item;
                    bool chosen = selectable.SelectionMode == SelectionMode.Single ? Equals(selectable.SelectedItem, item) : selectable.SelectedItems.Contains(item);
                    Act("row", (chosen ? "* " : "- ") + (view != null ? RowText(view) : Flat(item.ToString())), tap: () =>
                    {
                        if (selectable.SelectionMode == SelectionMode.Single)
                            selectable.SelectedItem = it;
                        else if (selectable.SelectedItems.Contains(it))
                            selectable.SelectedItems.Remove(it);
                        else
                            selectable.SelectedItems.Add(it);
                        return null;
                    });
                    if (view != null)
                        WalkInside(view);
                }
                else if (view != null)
                    Walk(view);
                else
                    Line(Flat(item.ToString()));
            }
        }

        #endregion

        #region Helpers

        static bool HasTap(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        static bool IsActionable(Element element) =>
            element is Button || element is ImageButton || element is InputView || element is Picker || element is Switch
            || element is CheckBox || element is ListView || element is ItemsView
            || (element is View view && HasTap(view));

        static string Tap(View view)
        {
            // Each TapGestureRecognizer fires on a single tap here, whatever its
            // NumberOfTapsRequired. On the phone, a recognizer that needs two taps does not fire
            // on one.
            foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                tap.SendTapped(view);
            return null;
        }

        static void SetFocus(VisualElement element, bool focused)
        {
            if (_IsFocusedKey?.GetValue(null) is BindablePropertyKey key)
                ((IVisualElementController)element).SetValueFromRenderer(key, focused);
        }

        /// <summary>The texts of a row: its labels, leaving out those of the numbered things inside.</summary>
        static string RowText(View view)
        {
            var texts = new List<string>();
            CollectTexts(view, texts, true);
            if (texts.Count > 0)
                return string.Join(" | ", texts);

            var image = FindImage(view);
            if (image != null)
                return "(" + ImageName(image.Source) + ")";
            var id = view.AutomationId ?? view.StyleId ?? view.ClassId;
            return "(" + (string.IsNullOrWhiteSpace(id) ? view.GetType().Name : id) + ")";
        }

        static void CollectTexts(Element element, List<string> texts, bool top)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            if (!top && IsActionable(element))
                return;
            if (element is Label label)
            {
                var text = LabelText(label);
                if (!string.IsNullOrWhiteSpace(text))
                    texts.Add(Flat(text));
                return;
            }
            foreach (var child in Children(element))
                CollectTexts(child, texts, false);
        }

        static Image FindImage(Element element)
        {
            if (element is Image image)
                return image;
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                if (child is VisualElement visual && !visual.IsVisible)
                    continue;
                var found = FindImage(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        static string ImageName(ImageSource source)
        {
            switch (source)
            {
                case FileImageSource file:
                    return "image " + file.File;
                case UriImageSource uri:
                    return "image " + uri.Uri?.Segments.LastOrDefault();
                default:
                    return "image";
            }
        }

        static string LabelText(Label label) => label.Text ?? label.FormattedText?.ToString();

        /// <summary>A text on one line.</summary>
        static string Flat(string text) =>
            string.Join(" ", (text ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).Where(t => t.Length > 0));

        void Line(string text) => _Text.AppendLine(text);

        void Act(string kind, string line, Func<string> tap = null, Func<string, string> type = null, Func<int, string> pick = null, Func<string> toggle = null)
        {
            int number = _Screen.Actions.Count + 1;
            _Screen.Actions.Add(new Actionable { Number = number, Line = line, Kind = kind, Tap = tap, Type = type, Pick = pick, Toggle = toggle });
            Line("[" + number + "] " + line);
        }

        #endregion
    }
}
