/*
 * Draws a month calendar: a header with previous and next arrows, a row of weekday names starting
 * on Monday, and a fixed grid of six by seven day cells where the user picks a day. Build creates
 * every view once. UpdateCalendar then rewrites the texts and tap handlers of those same cells for
 * whichever month calendarInUseDate holds. ReceivedDate is set from outside and is copied into
 * SelectedDate. A tap on a day sets SelectedDate and passes it to TapCommand. Changing month first
 * resets SelectedDate to ReceivedDate, then clears highlights with refreshDateBackgrounds and
 * redraws.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Xamarin.Forms;
using Mivetia.Properties;
using System.Windows.Input;
using System.Runtime.CompilerServices;

namespace Mivetia.Controls
{
    /// <summary>
    /// Content view that owns the whole calendar layout and the two bindable dates that drive which
    /// cell is highlighted.
    /// </summary>
    public class Calendar: ContentView
    {
        /// <summary>
        /// Date whose year and month decide the displayed page; the arrows shift it by whole months
        /// and UpdateCalendar ignores its day.
        /// </summary>
        private DateTime calendarInUseDate;
        private DateTime currentCalendarDate;
        private readonly string LeftImagePath = "Mivetia.Images.calendar_left_arrow.png";
        private readonly string RightImagePath = "Mivetia.Images.calendar_right_arrow.png";
        /// <summary>
        /// Width and height requested for each arrow image in the header row.
        /// </summary>
        private readonly double DefaultImageSize = 50;
        private Label CalendarHeader;
        private StackLayout mainStack;
        private StackLayout CalendarStack;

        public Calendar()
        {
            // Build has to run first, because UpdateCalendar walks CalendarStack and writes
            // CalendarHeader, and both are created in Build.
            Build();
            calendarInUseDate = DateTime.Today;
            UpdateCalendar(calendarInUseDate);
        }

        /// <summary>
        /// Date pushed in by a binding. When it differs from SelectedDate, it becomes both the
        /// displayed month and the highlighted day.
        /// </summary>
        public static readonly BindableProperty ReceivedDateProperty = BindableProperty.Create<Calendar, DateTime>(p => p.ReceivedDate, default(DateTime), propertyChanged: (d, o, n) => (d as Calendar).ReceivedDateProperty_Changed(o, n));

        private void ReceivedDateProperty_Changed(DateTime oldvalue, DateTime newvalue)
        {
            // Skipping equal values means a date that is already selected does not trigger another
            // redraw.
            if (SelectedDate != newvalue)
            {
                calendarInUseDate = !string.IsNullOrEmpty(newvalue.ToString()) ? newvalue : DateTime.Today;
                SelectedDate = newvalue;
                // Clearing label colours must come before UpdateCalendar, because UpdateCalendar
                // only resets the grid backgrounds and only ever adds a highlight.
                refreshDateBackgrounds();
                UpdateCalendar(calendarInUseDate);
            }
        }

        /// <summary>
        /// CLR wrapper over ReceivedDateProperty. Month navigation also reads it to restore the
        /// selection.
        /// </summary>
        public DateTime ReceivedDate
        {
            get { return (DateTime)GetValue(ReceivedDateProperty); }
            set { SetValue(ReceivedDateProperty, value); }
        }

        /// <summary>
        /// The day currently marked in the grid. Its default of 0001-01-01 matches no displayed
        /// month, so a new calendar shows no highlight until a date is received or tapped.
        /// </summary>
        public static readonly BindableProperty SelectedDateProperty = BindableProperty.Create<Calendar, DateTime>(p => p.SelectedDate, default(DateTime), propertyChanged: (d, o, n) => (d as Calendar).SelectedDate_Changed(o, n));

        private void SelectedDate_Changed(DateTime oldvalue, DateTime newvalue)
        {

        }

        public DateTime SelectedDate
        {
            get { return (DateTime)GetValue(SelectedDateProperty); }
            set { SetValue(SelectedDateProperty, value); }
        }

        /// <summary>
        /// Command run after a day is tapped. It gets the new SelectedDate as its argument.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create<Calendar, ICommand>(p => p.TapCommand, null, propertyChanged: (d, o, n) => (d as Calendar).TapCommand_Changed(o, n));

        private void TapCommand_Changed(ICommand oldvalue, ICommand newvalue)
        {

        }

        public ICommand TapCommand
        {
            get { return (ICommand)GetValue(TapCommandProperty); }
            set { SetValue(TapCommandProperty, value); }
        }

        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create<Calendar, object>(p => p.TapCommandParameter, null, propertyChanged: (d, o, n) => (d as Calendar).TapCommandParameter_Changed(o, n));

        private void TapCommandParameter_Changed(object oldvalue, object newvalue)
        {

        }

        public object TapCommandParameter
        {
            get { return GetValue(TapCommandParameterProperty); }
            set { SetValue(TapCommandParameterProperty, value); }
        }

        /// <summary>
        /// Creates the header, the weekday row and all 42 day cells. Each day cell is a Grid
        /// holding a single Label at index 0, and the later methods read that index directly.
        /// </summary>
        private void Build()
        {
            this.CalendarHeader =
                new Label()
                {
                    TextColor = Color.White,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center
                };
            // A dynamic resource lets the header colour follow the app's resource dictionary at
            // run time.
            this.CalendarHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "GerantSecondaryColor");

            var prevMonthImage = new Image
            {
                Source = ImageSource.FromResource(LeftImagePath),
                HeightRequest = DefaultImageSize,
                WidthRequest = DefaultImageSize
            };
            var prevMonthTap = new TapGestureRecognizer();
            prevMonthTap.Tapped += this.prevMonthButton_Clicked;
            prevMonthImage.GestureRecognizers.Add(prevMonthTap);

            var nextMonthImage = new Image
            {
                Source = ImageSource.FromResource(RightImagePath),
                HeightRequest = DefaultImageSize,
                WidthRequest = DefaultImageSize
            };
            var nextMonthTap = new TapGestureRecognizer();
            nextMonthTap.Tapped += this.nextMonthButton_Clicked;
            nextMonthImage.GestureRecognizers.Add(nextMonthTap);

            var CalendarHeaderFrame =
                new StackLayout()
                {
                    Children =
                    {
                        prevMonthImage,
                        this.CalendarHeader,
                        nextMonthImage
                    },
                    WidthRequest = 350,
                    Spacing = 10,
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.Center,
                    Orientation = StackOrientation.Horizontal
                };

            var lWeekInMonth =
                new StackLayout()
                {
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    Orientation = StackOrientation.Horizontal
                };

            // The names start on Monday to match the column mapping in UpdateCalendar, where
            // Monday is column 1 and Sunday is column 7.
            var weekDays = new List<string>
            {
                Mivetia.Properties.Resources.Monday,
                Mivetia.Properties.Resources.Tuesday,
                Mivetia.Properties.Resources.Wednesday,
                Mivetia.Properties.Resources.Thursday,
                Mivetia.Properties.Resources.Friday,
                Mivetia.Properties.Resources.Saturday,
                Mivetia.Properties.Resources.Sunday
            };

            foreach (var weekStr in weekDays)
            {
                var weekLabel = new Label()
                {
                    Text = weekStr,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                };
                weekLabel.SetDynamicResource(Label.TextColorProperty, "GerantSecondaryColor");

                // Device.OnPlatform takes the iOS, Android and Windows Phone values in that order.
                // On a phone Android gets 40 wide by 30 high, and on a tablet it gets 50 by 40.
                var weekGrid = new Grid()
                {
                    WidthRequest = Device.Idiom == TargetIdiom.Tablet ? Device.OnPlatform(45,50,60) : Device.OnPlatform(35,40,50),
                    HeightRequest = Device.Idiom == TargetIdiom.Tablet ? Device.OnPlatform(40,40,60) : Device.OnPlatform(30,30,50),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Fill
                };
                Grid.SetColumn(weekLabel, 0);
                Grid.SetRow(weekLabel, 0);
                weekGrid.Children.Add(weekLabel);
                lWeekInMonth.Children.Add(weekGrid);
            }

            this.CalendarStack =
                new StackLayout()
                {
                    Padding = new Thickness(0, 0, 0, 5),
                    Spacing = 0,
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };

            // Six rows always suffice: even a 31-day month starting on Sunday fills only cells 7
            // to 37 of the 42.
            for (int i = 0; i < 6; i++)
            {
                var weekRow = new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                // Day labels start with no text. UpdateCalendar fills in numbers for the shown
                // month.
                for (int j = 0; j < 7; j++)
                {
                    var dayLabel = new Label()
                    {
                        TextColor = Color.Gray,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center
                    };

                    var dayGrid = new Grid()
                    {
                        WidthRequest = Device.Idiom == TargetIdiom.Tablet ? Device.OnPlatform(45, 50, 60) : Device.OnPlatform(35, 40, 50),
                        HeightRequest = Device.Idiom == TargetIdiom.Tablet ? Device.OnPlatform(40, 40, 60) : Device.OnPlatform(30, 30, 50),
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.Fill
                    };
                    Grid.SetColumn(dayLabel, 0);
                    Grid.SetRow(dayLabel, 0);
                    dayGrid.Children.Add(dayLabel);
                    weekRow.Children.Add(dayGrid);
                }

                this.CalendarStack.Children.Add(weekRow);
            }

            // The three sections are stacked vertically with no spacing on a white background.
            this.mainStack =
                new StackLayout()
                {
                    Children =
                    {
                        CalendarHeaderFrame,
                        lWeekInMonth,
                        CalendarStack
                    },
                    BackgroundColor = Color.White,
                    Spacing = 0,
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

            this.Content = mainStack;
        }

        private void prevMonthButton_Clicked(object sender, EventArgs e)
        {
            // Any day tapped in the old month is dropped, and the selection goes back to the bound
            // ReceivedDate before the page changes.
            RevertSelectedDate();
            // AddMonths clamps the day, so 31 March becomes 28 or 29 February. This does no harm
            // because only the year and month are used.
            calendarInUseDate = calendarInUseDate.AddMonths(-1);
            refreshDateBackgrounds();
            UpdateCalendar(calendarInUseDate);
        }

        private void nextMonthButton_Clicked(object sender, EventArgs e)
        {
            RevertSelectedDate();
            calendarInUseDate = calendarInUseDate.AddMonths(1);
            refreshDateBackgrounds();
            UpdateCalendar(calendarInUseDate);
        }


        /// <summary>
        /// Walks the 42 cells in row order with currentDate counting from 1 to 42, and writes a day
        /// number into the cells that fall inside the month. It also replaces each cell's tap
        /// handler so the handler captures this month.
        /// </summary>
        public void UpdateCalendar(DateTime objdate)
        {
            // The header text is set before objdate is moved to day 1. The tap handler later
            // builds its date from objdate's year and month.
            CalendarHeader.Text = objdate.ToString("MMMM yyyy");
            objdate = new DateTime(objdate.Year, objdate.Month, 1);
            // Converts .NET's Sunday-first DayOfWeek into a 1-based Monday-first column. Wednesday
            // gives (3+6)%7+1 = 3, and Sunday gives (0+6)%7+1 = 7.
            int firstDay = ((int)objdate.DayOfWeek + 6) % 7 + 1;
			// Holds the number of days in the displayed month, for example 31 for March.
			int daysinFirstweek = DateTime.DaysInMonth(objdate.Year, objdate.Month);
            int currentDate = 1;
			
			foreach (var row in CalendarStack.Children)
            {
                foreach (var day in (row as StackLayout).Children)
                {
                    var grid = day as Grid;

                    grid.BackgroundColor = Color.Transparent;

                    var label = (grid.Children[0] as Label);
                    // Cells from firstDay through firstDay plus the day count minus 1 hold dates.
                    // For a 31-day month starting on Wednesday, cells 3 to 33 are filled and the
                    // rest are blank.
                    if (currentDate >= firstDay && currentDate < (daysinFirstweek + firstDay))
                    {
                        // Cell number minus firstDay plus 1 gives the day. With firstDay 3, cell 3
                        // shows 1 and cell 10 shows 8.
                        label.Text = (currentDate - firstDay + 1).ToString();
                        // The selected day is highlighted only when the displayed month and year
                        // match SelectedDate. The day is then matched by comparing text.
                        if (objdate.Date.Month == SelectedDate.Month && objdate.Date.Year == SelectedDate.Year)
                        {
                            if (label.Text == SelectedDate.Day.ToString())
                            {
                                label.SetDynamicResource(VisualElement.BackgroundColorProperty, "GerantMainColor");
                                label.TextColor = Color.White;
                            }
                        }
                    }
                    else
                    {
                        // Blank cells keep their tap handler, but the handler ignores them because
                        // their text is empty.
                        label.Text = "";
                    }

                    var tap = new TapGestureRecognizer();
                    // The lambda captures objdate after it has been moved to day 1, so the year
                    // and month it uses are those of the page drawn by this call.
                    tap.Tapped += (sender, e) =>
                    {
                        var senderForm = (sender as Grid).Children[0] as Label;
                        // The day number is read at tap time from the label, not captured when the
                        // handler is built.
                        if (!string.IsNullOrEmpty(senderForm.Text))
                        {
                            // Clears every other highlight so only the tapped cell stays marked.
                            refreshDateBackgrounds();
                            senderForm.SetDynamicResource(VisualElement.BackgroundColorProperty, "GerantMainColor");
                            senderForm.TextColor = Color.White;
                            var dayText = senderForm.Text;
                            // Builds the date from the tapped day number and the displayed
                            // month, independent of the current culture's month names.
                            var date = new DateTime(objdate.Year, objdate.Month, int.Parse(dayText));
                            // Setting SelectedDate does not redraw the grid. The tapped label was
                            // already coloured by hand just above.
                            this.SelectedDate = date;

                            if (TapCommand != null)
                            {
                                TapCommand.Execute(this.SelectedDate);
                            }
                        }
                    };
                    // Clearing first keeps exactly one handler per cell. Without it, each redraw
                    // would add another handler that still holds its own month.
                    grid.GestureRecognizers.Clear();
                    grid.GestureRecognizers.Add(tap);
                    currentDate++;
                }
            }
        }

        /// <summary>
        /// Resets every day label to a transparent background and grey text. The grid backgrounds
        /// are left as they are.
        /// </summary>
        private void refreshDateBackgrounds()
        {
            foreach (var row in CalendarStack.Children)
            {
                foreach (var day in (row as StackLayout).Children)
                {
                    var grid = day as Grid;
                    var label = (grid.Children[0] as Label);
                    label.BackgroundColor = Color.Transparent;
                    label.TextColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Returns the selection to the externally supplied date, so browsing to other months keeps
        /// ReceivedDate highlighted wherever its month is shown.
        /// </summary>
        private void RevertSelectedDate()
        {
            this.SelectedDate = this.ReceivedDate;
        }
    }
}
