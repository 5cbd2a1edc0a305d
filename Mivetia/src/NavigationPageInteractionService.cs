/*
 * Drives screen navigation for a Xamarin.Forms app over one root NavigationPage and lays temporary
 * views over the page on screen. Set builds or reuses the root NavigationPage, makes it the
 * MainPage and subscribes to its Pushed and Popped events. Open and Navigate push pages, and each
 * push records a PageInfo on _PageInfoStack. Close and Cancel pop these entries, which run the
 * callbacks that complete the tasks Open returned. The Pushed and Popped handlers keep the stack
 * in step with pushes and pops made elsewhere, and _Locker guards the stack across these calls.
 * Alert, ViewSecondBurger and ViewPopIn add views to the root Grid of the current page; each has a
 * flag that blocks a nested call.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Xamarin.Forms;
using Mivetia.Controls;
using System.Linq;
using Mivetia.Behaviors;
using Mivetia.ContentViews;
using Mivetia.Properties;
using System.Reflection;

namespace Mivetia
{
    /// <summary>
    /// Set must run before the navigation, alert and overlay members, because they read
    /// _RootNavigationPage, which stays null until the first Set.
    /// </summary>
    public class NavigationPageInteractionService : IInteractionService
    {
        // Instance Variables
        private object _Locker = new object();



        /// <summary>
        /// Holds one entry per page pushed above the root, with the current page on top. Entries
        /// from _PushPage carry the callback that completes an Open task. Entries added by
        /// _NavigationPage_Pushed carry no callback. The root page itself never gets an entry.
        /// </summary>
        private Stack<PageInfo> _PageInfoStack = new Stack<PageInfo>();




        /// <summary>
        /// Holds the page passed to Set. When that page was itself a NavigationPage, this is the
        /// same object as _RootNavigationPage.
        /// </summary>
        public Page _RootPage;
        /// <summary>
        /// Assigned in _Set and made Application.Current.MainPage there. Every push, pop and native
        /// dialog goes through it.
        /// </summary>
        public NavigationPage _RootNavigationPage;
        /// <summary>
        /// The embedded resource name of an alert icon is built as prefix + ThemeNameValue +
        /// IconExtensions. For example, a theme value of "Dark" gives
        /// "Mivetia.Images.InfoDark.png".
        /// </summary>
        public const string IconInformation = "Mivetia.Images.Info";
        public const string IconError = "Mivetia.Images.Error";
        public const string IconSuccess = "Mivetia.Images.Success";
        public const string IconExtensions = ".png";

        /// <summary>
        /// Contient la variable de thème à utiliser
        /// </summary>
        private string _ThemeNameValue;

        /// <summary>
        /// Set(string) copies p_StackLess into this flag, and _Set reads it through
        /// ChangeStatusBarStyle. On iOS the flag goes back to false once the light bar style has
        /// been applied.
        /// </summary>
        bool ChangeStatusBarColor;
        /// <summary>
        /// Updated by SetPhoneDimensions each time the root navigation page changes size. The
        /// side-menu template reads DeviceHeight to size its first row.
        /// </summary>
        private double _DeviceWidth;
        private double _DeviceHeight;
        /// <summary>
        /// Blocks a nested Alert while one overlay is on screen. The finally block in Alert clears
        /// it.
        /// </summary>
        private bool alreadyLoaded;
        /// <summary>
        /// Blocks a nested ViewSecondBurger while the side menu is being built.
        /// </summary>
        private bool alreadyLoadedBurger;
        /// <summary>
        /// Blocks a nested ViewPopIn while the pop-in is being built on the main thread.
        /// </summary>
        private bool alreadyLoadedPopIn;


        // 
        // Class Propeties
        // 
        public double DeviceWidth
        {
            get { return _DeviceWidth; }
            set { _DeviceWidth = value; }
        }
        public double DeviceHeight
        {
            get { return _DeviceHeight; }
            set { _DeviceHeight = value; }
        }

        public string ThemeNameValue
        {
            get { return _ThemeNameValue; }
            set { _ThemeNameValue = value; }
        }
        /// <summary>
        /// Holds the type names of the pages pushed by _PushPage, in push order. The Close
        /// overloads remove the last name. CloseAll removes names by type. _Set clears the list.
        /// </summary>
        List<string> OpenedPagesList = new List<string>();
        #region Class Constructor
        /// <summary>
        /// Creates an instance of NavigationPageInteractionService.
        /// </summary>
        public NavigationPageInteractionService()
        {


        }
        #endregion

        /// <summary>
        /// The root page sits at index 0 of NavigationStack, which is why CloseAll and Close stop
        /// at index 1. So after any Set this returns false, and it returns true only while no root
        /// has been set. The method has no await, so it completes synchronously.
        /// </summary>
        public async Task<bool> IsNavigationStackEmpty()
        {
            bool iAnswer = true;



            // Look for empty navigation stack 
            if (_RootNavigationPage != null && _RootNavigationPage.Navigation.NavigationStack.Count > 0)
                return false;

            return iAnswer;
        }

        #region Class SetPage methods
        /// <summary>
        /// Replaces the whole navigation state with p_Page as the new root. _SetClosingOpenedPages
        /// calls it under _Locker, after taking a snapshot of the stack so the dropped entries can
        /// still be canceled.
        /// </summary>
        void _Set(Page p_Page, object p_Context)
        {


            // Clear Page info
            _PageInfoStack.Clear();


            // The tracking is cleared first because no page of the old root remains open once
            // MainPage is replaced.
            OpenedPagesList.Clear();


            if (_RootNavigationPage != null)
            {
                // Clears the old root's BindingContext so that page no longer holds its view
                // model. The event handlers are removed so pops on the discarded navigation page
                // stop reaching _PageInfoStack.
                _RootPage.BindingContext = null;
                _RootNavigationPage.Pushed -= _NavigationPage_Pushed;
                _RootNavigationPage.Popped -= _NavigationPage_Popped;
            }

            _RootPage = p_Page;

            // A NavigationPage is used directly, and any other page is wrapped in a new one. In
            // both cases the back button and the navigation bar are hidden on p_Page.
            if (p_Page is NavigationPage)
            {
                _RootNavigationPage = p_Page as NavigationPage;
                NavigationPage.SetHasBackButton(p_Page, false);
                NavigationPage.SetHasNavigationBar(p_Page, false);
            }
            else
            {
                _RootNavigationPage = new NavigationPage(p_Page);
                NavigationPage.SetHasBackButton(p_Page, false);
                NavigationPage.SetHasNavigationBar(p_Page, false);
            }

            if (_RootNavigationPage != null)
            {
                // A null context leaves the BindingContext that the page already had.
                if (p_Context != null)
                    _RootPage.BindingContext = p_Context;

                // These handlers record pushes and pops that bypass _PushPage and the Close
                // methods, such as a back navigation done by the user.
                _RootNavigationPage.Pushed += _NavigationPage_Pushed;
                _RootNavigationPage.Popped += _NavigationPage_Popped;
                _RootNavigationPage.SizeChanged += _RootNavigationPage_SizeChanged;
            }

            // The iOS bar colours are applied before the navigation page becomes MainPage.
            ChangeStatusBarStyle(ChangeStatusBarColor);
            
            // Assigning MainPage discards the previous navigation stack from the screen.
            Application.Current.MainPage = _RootNavigationPage;

        }

        /// <summary>
        /// Fires on every resize of the root navigation page, so DeviceHeight and the
        /// NavigationBarHeight resource follow rotation and layout changes.
        /// </summary>
        private void _RootNavigationPage_SizeChanged(object sender, EventArgs e)
        {
            SetPhoneDimensions(_RootNavigationPage.Width, _RootNavigationPage.Height);
        }

        /// <summary>
        /// Only acts on iOS and only when a root navigation page exists. true gives black text on a
        /// white bar and resets the flag. For example, Set("IHome", ctx, true) shows a white bar,
        /// and a later Set(page) then gets the default white-on-black bar. On other platforms the
        /// flag is not reset.
        /// </summary>
        public void ChangeStatusBarStyle(bool p_ChangeStatusBarColor)
        {
            if (Device.OS == TargetPlatform.iOS)
            {
                if (_RootNavigationPage != null)
                {
                    if (p_ChangeStatusBarColor)
                    {
                        _RootNavigationPage.BarTextColor = Color.Black;
                        _RootNavigationPage.BarBackgroundColor = Color.White;

                        ChangeStatusBarColor = false;
                    }
                    else
                    {
                        _RootNavigationPage.BarTextColor = Color.White;
                        _RootNavigationPage.BarBackgroundColor = Color.Black;
                    }
                }
            }
        }
        /// <summary>
        /// Any object that is not a Page throws before any state changes. This overload leaves
        /// ChangeStatusBarColor as it is, so the bar style comes from the previous Set.
        /// </summary>
        public void Set(object p_Page, object p_Context = null)
        {
            if (p_Page is Page == false)
                throw new Exception($"Must be a page.");

            _SetClosingOpenedPages(p_Page as Page, p_Context);
        }

        /// <summary>
        /// Sets the view registered for the interface name as the new root, with the context as its
        /// BindingContext. The stackLess flag gives the status bar style of the new root.
        /// </summary>
        public void Set(string p_InteractionName, object p_Context = null, bool p_StackLess = false, bool p_OverlapCurrentPage = false)
        {
            // Resolution runs first, so an unknown name throws while the current root and its open
            // pages are still untouched.
            var l_Page = _ResolvePage(p_InteractionName);
            ChangeStatusBarColor = p_StackLess;
            _SetClosingOpenedPages(l_Page, p_Context);
        }

        /// <summary>
        /// The pages opened over the current root go with it, overlapped or not: their Open tasks
        /// end as canceled once the new root is shown.
        /// </summary>
        void _SetClosingOpenedPages(Page p_Page, object p_Context)
        {
            // The snapshot is taken inside the lock, before _Set clears the stack. Stack<T>.ToList
            // lists entries from the top down, so the most recent page is canceled first.
            List<PageInfo> l_ClosedPages;
            lock (_Locker)
            {
                l_ClosedPages = _PageInfoStack.ToList();
                _Set(p_Page, p_Context);
            }
            // The cancel callbacks run after the lock is released and after the new root is
            // already MainPage. Code resuming from these Open tasks therefore sees the new root in
            // place.
            foreach (var l_PageInfo in l_ClosedPages)
                l_PageInfo.SetIsCanceled();
        }

        /// <summary>
        /// Resolves by the simple type name, so Set&lt;IContactView&gt;() looks up "IContactView".
        /// p_OverlapCurrentPage keeps its default.
        /// </summary>
        public void Set<TInteraction>(object p_Context = null, bool p_StackLess = false)
        {
            Set(typeof(TInteraction).Name, p_Context, p_StackLess);
        }

        /// <summary>
        /// The view registered in the container for the interface name (e.g. "IContactView"), or
        /// else a page of that class name in the assemblies given to the assembly service.
        /// </summary>
        Page _ResolvePage(string p_InteractionName)
        {
            // The container lookup comes first. Only when it returns null are the assemblies
            // searched for a type of that name, which is then created through its parameterless
            // constructor.
            var l_View = Framework.Services.Container().Resolve(p_InteractionName);
            if (l_View == null)
            {
                var l_Type = Framework.Services.AssemblyService().FindType(p_InteractionName);
                if (l_Type != null)
                    l_View = Activator.CreateInstance(l_Type);
            }
            // A name that resolves to nothing and a registration that is not a Page both end in
            // the same exception.
            if (l_View is Page == false)
                throw new Exception($"Interaction {p_InteractionName} introuvable.");
            return (Page)l_View;
        }


        #endregion


        #region _PushPage, Open, Close, Cancel methods

        /// <summary>
        /// A page is pushed only when no page of the exact same runtime type is in NavigationStack,
        /// root included. For example, with [Root, ContactPage] on the stack, opening another
        /// ContactPage pushes nothing and adds no PageInfo. The return action is not called, so the
        /// task Open created stays pending.
        /// </summary>
        Task _PushPage(Page p_Page, object p_Context, Action<PageInfo> p_ReturnAction, bool p_Animation = true)
        {
            int count = 0;

            foreach (var page in _RootNavigationPage.Navigation.NavigationStack.Where(x => x.GetType() == p_Page.GetType()))
                count++;

            if (count == 0)
            {
                // The parent is the page of the current top entry, or null when nothing is open
                // above the root.
                var pageInfo = new PageInfo(this, _PageInfoStack.Count == 0 ? null : _PageInfoStack.Peek().Page,
                    p_Page, p_Context, p_ReturnAction);

                // The entry is pushed before PushAsync. When the Pushed event fires, the top
                // entry's Page already equals e.Page, so the handler adds no second entry.
                _PageInfoStack.Push(pageInfo);

                // A null context keeps the BindingContext that the page already had.
                if (p_Context != null)
                {
                    p_Page.BindingContext = p_Context;
                }

                pageInfo.Start();
                // Hide the back key for Android
                NavigationPage.SetHasBackButton(p_Page, false);
                // Hide the navigation title for ios
                NavigationPage.SetHasNavigationBar(p_Page, false);
                // PushAsync is not awaited here. Navigate returns this task to its caller, and
                // Open discards it.
                var l_Push = _RootNavigationPage.Navigation.PushAsync(p_Page, p_Animation);

                // The name is recorded once the push has started. The Close overloads remove names
                // from the end of this list.
                OpenedPagesList.Add(p_Page.GetType().Name);
                return l_Push;
            }
            // A completed Task<int>, returned as a plain Task when the push was skipped.
            return Task.FromResult(0);
        }

        /// <summary>
        /// The caller's task completes through the PageInfo callback. Close gives IsCanceled false.
        /// Cancel, a Set that replaces the root, or a pop seen by the Popped handler gives true.
        /// </summary>
        public Task<IInteractionResult> Open(Page p_Page, object p_Context = null)
        {
            lock (_Locker)
            {
                var tcs = new TaskCompletionSource<IInteractionResult>();

                // The push task is discarded, because the task returned here tracks the page
                // closing rather than appearing.
                _PushPage(p_Page, p_Context, pi => tcs.SetResult(new InteractionResult(pi.IsCanceled)));

                return tcs.Task;
            }

        }
        /// <summary>
        /// Creates TInteraction through its public parameterless constructor. The result is cast to
        /// TResult, so a Close&lt;T&gt; with a mismatched type throws inside the callback; a null
        /// result gives default(TResult).
        /// </summary>
        public Task<IInteractionResult<TResult>> Open<TInteraction, TResult>(object p_Context = null)
            where TInteraction : Page
        {
            lock (_Locker)
            {
                // Like the non-generic Open, this task is completed only from the PageInfo
                // callback.
                var tcs = new TaskCompletionSource<IInteractionResult<TResult>>();

                // Whoever pops this PageInfo supplies the result. A cancel leaves Result null, which
                // gives default(TResult), so a value-type TResult does not throw.
                _PushPage((Page)Activator.CreateInstance(typeof(TInteraction)), p_Context,
                    pi => tcs.SetResult(new InteractionResult<TResult>(pi.Result == null ? default(TResult) : (TResult)pi.Result, pi.IsCanceled)));

                return tcs.Task;
            }

        }

        /// <summary>
        /// Opens the view registered for the interface name, with the context as BindingContext.
        /// The task completes when the view is closed.
        /// </summary>
        public Task Open(string p_InteractionName, object p_Context = null)
        {
            // _ResolvePage runs outside the lock, so a failed resolution throws synchronously and
            // nothing is pushed.
            return Open(_ResolvePage(p_InteractionName), p_Context);
        }

        public Task Open<TInteraction>(object p_Context = null)
        {
            // Opens by the simple type name, so Open<IContactView>() resolves "IContactView".
            return Open(typeof(TInteraction).Name, p_Context);
        }

        /// <summary>
        /// Opens the view like Open, with or without animation, and completes once it is shown
        /// instead of when it is closed.
        /// </summary>
        public Task Navigate(string p_InteractionName, bool p_Animation, object p_Context = null)
        {
            // Passes no return action, so closing or canceling this page pops its PageInfo but
            // completes no task.
            var l_Page = _ResolvePage(p_InteractionName);
            lock (_Locker)
            {
                return _PushPage(l_Page, p_Context, null, p_Animation);
            }
        }

        /// <summary>
        /// Pops the given number of pages without animation; for example, an argument of 3 issues
        /// three pops. Zero or a negative value does nothing. These pops do not update
        /// OpenedPagesList.
        /// </summary>
        public void Close(int numberOfCloseToPerform = 0)
        {
            // The pops are not awaited, so the catch only sees exceptions raised while starting
            // them, and it shows them through OldAlert. The Popped handler still pops and cancels
            // each matching PageInfo, so the Open tasks of these pages end as canceled.
            try
            {
                if (numberOfCloseToPerform > 0)
                    for (int i = 0; i < numberOfCloseToPerform; i++)
                    {
                        _RootNavigationPage.Navigation.PopAsync(false);
                    }
            }
            catch (Exception e)
            {
                OldAlert("Problem Close", e.Message);
            }
        }

        /// <summary>
        /// Closes p_RedirectPageIndex pages from the top, as Close does, without closing the root;
        /// then opens the named interaction with its context over the page left on top. The task
        /// completes once that view is opened, not when it is closed.
        /// </summary>
        public async Task Close(bool p_Animation, int p_RedirectPageIndex = 0, string p_InteractionName = null, object p_Context = null)
        {
            // The loop stops early once only the root remains. For example, with [Root, A, B] and
            // an index of 5, it runs twice and pops B, then A. The lock covers only the
            // bookkeeping, because C# does not allow await inside a lock.
            for (int i = 0; i < p_RedirectPageIndex && _RootNavigationPage.Navigation.NavigationStack.Count > 1; i++)
            {
                lock (_Locker)
                {
                    // The entry is finished with a null, non-canceled result before the pop. When
                    // Popped fires, the top entry no longer matches e.Page, so the handler does
                    // not cancel it again. An empty stack just skips this step.
                    if (_PageInfoStack.Count > 0)
                        _PageInfoStack.Pop().SetResult(null);
                    OpenedPagesList.Remove(OpenedPagesList.LastOrDefault());
                }
                await _RootNavigationPage.Navigation.PopAsync(p_Animation);
            }

            // Open's task is not awaited, so this method completes before the opened view is
            // closed.
            if (p_InteractionName != null)
                Open(p_InteractionName, p_Context);
        }

        /// <summary>
        /// Finishes the top entry with p_Result and then pops the page. Stack&lt;T&gt;.Pop throws
        /// InvalidOperationException when no entry exists, for instance right after Set. The result
        /// is delivered before the pop animation has finished.
        /// </summary>
        public void Close<TResult>(TResult p_Result, bool p_Animation = true)
        {
            lock (_Locker)
            {
                var pageInfo = _PageInfoStack.Pop();
                pageInfo.SetResult(p_Result);



                // The Popped handler then finds that the top entry differs from the popped page,
                // so the result just set stays uncanceled.
                _RootNavigationPage.Navigation.PopAsync(p_Animation);
                OpenedPagesList.Remove(OpenedPagesList.LastOrDefault());
            }

        }

        /// <summary>
        /// Closes with a null result, which is not canceled, and with animation.
        /// Open&lt;TInteraction, TResult&gt; turns the null into default(TResult).
        /// </summary>
        public void Close()
        {
            lock (_Locker)
            {
                Close<object>(null, true);
            }
        }
        /// <summary>
        /// Pops every page above the root without animation. Count is read once, so each page is
        /// popped however quickly the unawaited pops shrink the stack.
        /// </summary>
        public void CloseAll()
        {
            try
            {
                // With [Root, A, B], i takes 2 and then 1, so B's name is removed before A's.
                // List.Remove drops the first matching name, and the Popped handler cancels each
                // tracked entry.
                for (int i = _RootNavigationPage.Navigation.NavigationStack.Count - 1; i >= 1; i--)
                {
                    // The name removed is that of the page at index i, the one this PopAsync call
                    // pops.
                    OpenedPagesList.Remove(_RootNavigationPage.Navigation.NavigationStack[i].GetType().Name);
                    _RootNavigationPage.Navigation.PopAsync(false);
                }
            }
            catch (Exception e)
            {
                OldAlert("Problem Close", e.Message);
            }
        }

        /// <summary>
        /// Marks the top entry canceled and runs its callback before the animated pop. The Popped
        /// handler then finds no matching top entry. An empty stack makes Pop throw.
        /// </summary>
        public void Cancel()
        {
            lock (_Locker)
            {
                var pageInfo = _PageInfoStack.Pop();
                pageInfo.SetIsCanceled();

                _RootNavigationPage.Navigation.PopAsync();

            }
        }

        /// <summary>
        /// The page of the top entry, or null when no page is open above the root, as is the case
        /// right after Set.
        /// </summary>
        public Page Current
        {
            get
            {
                lock (_Locker)
                {
                    return _PageInfoStack.Count == 0 ? null : _PageInfoStack.Peek().Page;
                }
            }
        }
        #endregion

        #region Alert, Confirm methods

        /// <summary>
        /// Shows the native alert with a single OK button. When DisplayAlert throws, for example
        /// before any Set while _RootNavigationPage is null, the method returns null instead of a
        /// task.
        /// </summary>
        public Task OldAlert(string p_Title, string p_Text)
        {
            Task iAnswer;

            try
            {
                lock (_Locker)
                {
                    iAnswer = _RootNavigationPage.DisplayAlert(p_Title, p_Text, Resources.INTERACTIONS_LABEL_OK);
                }
                return iAnswer;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Lays an in-page banner over the current page for _AlerteTempo seconds and then removes
        /// it; 3 gives a 3000 ms wait. The banner shows the icon for _typeAlert and p_Text in the
        /// given hex colours. Any exception while finding the Grid or building the banner falls
        /// back to the native alert with p_Title and p_Text.
        /// </summary>
        public async Task Alert(string p_Title, string p_Text, int _AlerteTempo,AlertType _typeAlert,string _StackBackColor,string _LabelColor)
        {
            try
            {
                if (alreadyLoaded == false)
                {
                    alreadyLoaded = true;

                    // Only the direct base type is checked. A page class deriving straight from
                    // ContentPage uses its content Grid, or the Grid inside its ScrollView. One
                    // deriving straight from MasterDetailPage uses the content of its Detail page.
                    // Otherwise defautGrid stays the new Grid, which is not part of the page. A
                    // content that is not a Grid throws InvalidCastException.
                    var type = _RootNavigationPage.CurrentPage.GetType().GetTypeInfo().BaseType;
                    Grid defautGrid = new Grid();
                    if (type == typeof(Page) || type == typeof(ContentPage))
                    {
                        if (((ContentPage)_RootNavigationPage.CurrentPage).Content.GetType() == typeof(ScrollView))
                        {
                            defautGrid = (Grid)((ScrollView)((ContentPage)_RootNavigationPage.CurrentPage).Content).Content;
                        }
                        else
                        {
                            defautGrid = (Grid)((ContentPage)_RootNavigationPage.CurrentPage).Content;
                        }
                    }
                    else if (type == typeof(MasterDetailPage))
                    {
                        defautGrid = (Grid)((ContentPage)((MasterDetailPage)_RootNavigationPage.CurrentPage).Detail).Content;
                    }
                    var AlertController = new Grid();

                    // The overlay spans every row and column so it covers the whole grid. Math.Max
                    // keeps each span at least 1, because a Grid with no definitions has one
                    // implicit cell. For example, 3 rows and no columns give RowSpan 3 and
                    // ColumnSpan 1.
                    Grid.SetRowSpan(AlertController, Math.Max(1, defautGrid.RowDefinitions.Count));
                    Grid.SetColumnSpan(AlertController, Math.Max(1, defautGrid.ColumnDefinitions.Count));


                    // Black at 0.2 alpha dims the page behind the banner.
                    AlertController.BackgroundColor = new Color(0, 0, 0, 0.2);
                    AlertController.HorizontalOptions = LayoutOptions.FillAndExpand;
                    AlertController.VerticalOptions = LayoutOptions.FillAndExpand;

                    string imageSource = "";
                    // Each alert type picks its icon prefix, and any other value falls back to the
                    // information icon.
                    switch (_typeAlert)
                    {

                        case AlertType.Info:
                            imageSource = string.Format("{0}{1}{2}", IconInformation, this.ThemeNameValue, IconExtensions);
                            break;
                        case AlertType.Error:
                            imageSource = string.Format("{0}{1}{2}", IconError, this.ThemeNameValue, IconExtensions);

                            break;
                        case AlertType.Sucess:
                            imageSource = string.Format("{0}{1}{2}", IconSuccess, this.ThemeNameValue, IconExtensions);
                            break;
                        default:
                            imageSource = string.Format("{0}{1}{2}", IconInformation, this.ThemeNameValue, IconExtensions);

                            break;
                    }
            

                    // ImageSource.FromResource loads the embedded resource under the composed
                    // name.
                    var imgInformation = new Image()
                    {
                        HeightRequest = 35,
                        WidthRequest = 35,
                        Aspect = Aspect.AspectFit,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        Source = ImageSource.FromResource(imageSource)
                    };
                    var stackLayoutImage = new StackLayout()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(0, 10, 0, 10),
                        Children = {
                                     imgInformation
                                   }
                    };
                    // Only p_Text is shown in the banner. p_Title appears only in the native alert
                    // used as the fallback.
                    var txtSeparator = new Label()
                    {
                        Text = String.Format("{0}", p_Text),
                        TextColor = Color.FromHex(_LabelColor),
                        FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    };
                    var imageInternetBox = new Grid()
                    {
                        RowSpacing = 0,
                        Padding = new Thickness(10, 0, 10, 15),
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        RowDefinitions = new RowDefinitionCollection
                                        {
                                            new RowDefinition{ Height = GridLength.Auto },
                                            new RowDefinition{ Height = GridLength.Auto }
                                        },
                        ColumnDefinitions = new ColumnDefinitionCollection
                                            {
                                                new ColumnDefinition{ Width = new GridLength(1, GridUnitType.Star) }
                                            },
                        BackgroundColor = Color.FromHex(_StackBackColor),
                        Children = {
                                        {stackLayoutImage,0,0 },
                                        {txtSeparator,0,1 }
                                    }
                    };
                    // The banner is a centred box of fixed width 250 holding the icon row and the
                    // text row.
                    var alertStackBox = new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        WidthRequest = 250,
                        BackgroundColor = Color.Transparent,
                        Children = {
                                        imageInternetBox 
                                   }

                    };

                    AlertController.Children.Add(alertStackBox);
                    // Added last, so it is drawn above the grid's existing children.
                    defautGrid.Children.Add(AlertController);

                    // The await yields the UI thread during the wait, and the removal afterwards
                    // runs on the same grid captured above.
                    await Task.Delay(_AlerteTempo * 1000);
                    defautGrid.Children.Remove(AlertController);
                }
            }
            catch (Exception)
            {
                OldAlert(p_Title, p_Text);
            }
            finally
            {
                // Clears the guard however the method ends, so the next Alert can run.
                alreadyLoaded = false;
            }
        }

        public Task Alert(string p_Title, string p_Text, AlertType p_AlertType)
        {
            // Defaults to a three-second banner with a white box and black text.
            return Alert(p_Title, p_Text, 3, p_AlertType, "#ffffff", "#000000");
        }

        /// <summary>
        /// A dialog message of type Error shows as an error alert.
        /// </summary>
        public Task Alert(string p_Title, string p_Text, DialogMessageType type)
        {
            // The type argument is not read, so every DialogMessageType gives a three-second error
            // banner.
            return Alert(p_Title, p_Text, 3, AlertType.Error, "#ffffff", "#000000");
        }

        /// <summary>
        /// The message box with its OK button: the native alert.
        /// </summary>
        public Task Alert(string p_Title, string p_Text, Mivetia.Alerts.MessageBoxButton p_Button)
        {
            // p_Button is not read, and the native alert always shows only its OK button.
            return OldAlert(p_Title, p_Text);
        }

        /// <summary>
        /// Builds the side menu as an AlternateBurger bound to IVM, wraps it in a swipeable
        /// TouchContentView and adds it over the current page's root Grid. The Grid is found the
        /// same way as in Alert. A null IVM does nothing. Errors are shown through OldAlert with a
        /// blank title.
        /// </summary>
        public void ViewSecondBurger(IViewModel IVM)
        {
            if (IVM != null)
            {
                try
                {
                    if (alreadyLoadedBurger == false)
                    {
                        alreadyLoadedBurger = true;
                        var type = _RootNavigationPage.CurrentPage.GetType().GetTypeInfo().BaseType;
                        Grid defautGrid = new Grid();



                        if (type == typeof(Page) || type == typeof(ContentPage))
                        {
                            if (((ContentPage)_RootNavigationPage.CurrentPage).Content.GetType() == typeof(ScrollView))
                            {
                                defautGrid = (Grid)((ScrollView)((ContentPage)_RootNavigationPage.CurrentPage).Content).Content;
                            }
                            else
                            {
                                defautGrid = (Grid)((ContentPage)_RootNavigationPage.CurrentPage).Content;
                            }
                        }
                        else if (type == typeof(MasterDetailPage))
                        {
                            defautGrid = (Grid)((ContentPage)((MasterDetailPage)_RootNavigationPage.CurrentPage).Detail).Content;
                        }
                        // The ItemTemplate lays out the menu as six rows and three columns. Column
                        // 0 is a faint strip that closes the menu when tapped. Columns 1 and 2
                        // hold the account header, the option list, the balance block and the
                        // recharge button.
                        AlternateBurger alternateBurger = new AlternateBurger
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            ItemTemplate = new DataTemplate(() =>
                            {
                                // Row 0 takes DeviceHeight / 11, the same ratio as the
                                // NavigationBarHeight resource. A height of 770 gives 70. The
                                // value is read when the template runs, so it depends on
                                // SetPhoneDimensions having run before.
                                Grid secondBurgergrid = new Grid
                                {
                                    ColumnSpacing = 0,
                                    RowSpacing = 0,
                                    Padding = new Thickness(0),
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    RowDefinitions =
                                    {
                                        new RowDefinition{ Height = DeviceHeight/11},
                                        new RowDefinition { Height = new GridLength(6.4, GridUnitType.Star) },
                                        new RowDefinition { Height = 50 },
                                        new RowDefinition { Height = GridLength.Auto},
                                        new RowDefinition { Height = 15},
                                        new RowDefinition { Height = new GridLength(1.1, GridUnitType.Star) }
                                    }
                                };
                                // On iOS the ratio 0.5 : 3.5 : 2 gives the close strip 1/12 of the
                                // width. Elsewhere 3.5 : 12.5 : 4.5 gives it 3.5/20.5, about 17%.
                                if (Device.OS == TargetPlatform.iOS)
                                {
                                    secondBurgergrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(0.5, GridUnitType.Star) });
                                    secondBurgergrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(3.5, GridUnitType.Star) });
                                    secondBurgergrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
                                }
                                else
                                {
                                    secondBurgergrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(3.5, GridUnitType.Star) });
                                    secondBurgergrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(12.5, GridUnitType.Star) });
                                    secondBurgergrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(4.5, GridUnitType.Star) });
                                }

                                // A grey strip at opacity 0.1. Laid over rows 0 to 3 of column 0,
                                // it catches taps outside the menu body.
                                var burgerCloseButton = new StackLayout
                                {
                                    BackgroundColor = Color.Gray,
                                    Opacity = 0.1,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.FillAndExpand
                                };
                                var burgerCloseTap = new TapGestureRecognizer();
                                burgerCloseTap.Tapped += async (sender, args) =>
                                {
                                    // Walks up from the tapped strip through Grid, AlternateBurger
                                    // and TouchContentView. This relies on the exact nesting built
                                    // here.
                                    var currentSecondBurger = ((((sender as StackLayout).Parent as Grid).Parent as AlternateBurger).Parent as TouchContentView);
                                    // Slides the panel 480 units to the right over 100 ms, then
                                    // removes it from the Grid captured when the menu was opened.
                                    await currentSecondBurger.TranslateTo(480, 0, 100, Easing.Linear);

                                    defautGrid.Children.Remove(currentSecondBurger);
                                };
                                burgerCloseButton.GestureRecognizers.Add(burgerCloseTap);

                                // Add(view, 0, 0) places the view first, and the SetRow,
                                // SetRowSpan and SetColumn calls that follow give its final cell.
                                secondBurgergrid.Children.Add(burgerCloseButton, 0, 0);
                                Grid.SetRow(burgerCloseButton, 0);
                                Grid.SetRowSpan(burgerCloseButton, 4);
                                Grid.SetColumn(burgerCloseButton, 0);

                                var burgerInputStack = new StackLayout()
                                {
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.FillAndExpand
                                };
                                // Dynamic resources look styles up by key in the application
                                // resources at run time and follow later changes to those keys.
                                burgerInputStack.SetDynamicResource(VisualElement.StyleProperty, "HamburgerBodyStyle");
                                secondBurgergrid.Children.Add(burgerInputStack, 0, 0);
                                Grid.SetRow(burgerInputStack, 0);
                                Grid.SetRowSpan(burgerInputStack, 6);
                                Grid.SetColumn(burgerInputStack, 1);
                                Grid.SetColumnSpan(burgerInputStack, 2);

                                var burgerInputImage = new Label
                                {
                                    TextColor = Color.White,
                                    LineBreakMode = LineBreakMode.TailTruncation

                                };
                                // The header label binds to AccountName on the menu's binding
                                // context, and long names are truncated at the end.
                                burgerInputImage.SetBinding(Label.TextProperty, "AccountName");
                                burgerInputImage.SetDynamicResource(Label.FontSizeProperty, "Style46");
                                burgerInputImage.SetDynamicResource(VisualElement.StyleProperty, "HamburgerHeaderLabelStyle");
                                var burgerInputImageStack = new StackLayout()
                                {

                                    Children =
                                                    {

                                                        burgerInputImage
                                                    }

                                };
                                burgerInputImageStack.SetDynamicResource(VisualElement.StyleProperty, "HamburgerHeaderStyle");
                                secondBurgergrid.Children.Add(burgerInputImageStack, 0, 0);
                                Grid.SetRow(burgerInputImageStack, 0);
                                Grid.SetColumn(burgerInputImageStack, 1);
                                Grid.SetColumnSpan(burgerInputImageStack, 2);
                                // Repeats one row per item in ListItems. Each row has a label
                                // bound to the item's Name, a 1-unit separator line, and a tap
                                // gesture.
                                RepeaterView funcView = new RepeaterView()
                                {
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    ItemTemplate = new DataTemplate(() =>
                                    {
                                        alreadyLoaded = true;


                                        // The first row height depends on the platform through
                                        // Device.OnPlatform, in iOS, Android and Windows Phone
                                        // order. The second row is the 1-unit separator.
                                        var functionalityGrid = new Grid
                                        {
                                            ColumnSpacing = 0,
                                            RowSpacing = 0,
                                            Padding = new Thickness(0),
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            VerticalOptions = LayoutOptions.Fill,
                                            BackgroundColor = Color.Transparent,
                                            RowDefinitions =
                                        {
                                            new RowDefinition{ Height = new GridLength(Device.OnPlatform(42, 45, 55)) },

                                            new RowDefinition { Height = 1 }

                                        }
                                        };
                                        var functionalityLabel = new Label
                                        {
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            VerticalTextAlignment = TextAlignment.Center,
                                            HorizontalTextAlignment = TextAlignment.Start,
                                            LineBreakMode = LineBreakMode.TailTruncation



                                        };
                                        functionalityLabel.SetBinding(Label.TextProperty, "Name");
                                        functionalityLabel.SetDynamicResource(VisualElement.StyleProperty, "HamburgerOptionsLabelStyle");
                                        functionalityLabel.SetDynamicResource(Label.FontSizeProperty, Device.OnPlatform("Style34", "Style36", "Style36"));
                                        var functionalityLabelContainer = new StackLayout
                                        {
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            Children = {
                                                     functionalityLabel
                                }
                                        };
                                        functionalityGrid.Children.Add(functionalityLabelContainer);
                                        Grid.SetRow(functionalityLabelContainer, 0);


                                        var functionalitySeparator = new StackLayout()
                                        {
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            BackgroundColor = Color.FromHex("#545454")
                                        };
                                        functionalityGrid.Children.Add(functionalitySeparator);
                                        Grid.SetRow(functionalitySeparator, 1);

                                        var tapToCategory = new TapGestureRecognizer
                                        {

                                        };

                                        // "." makes the tapped item itself the command parameter.
                                        // The command is bound with IVM as its explicit source, so
                                        // it is found on the view model rather than on the item.
                                        tapToCategory.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                                        tapToCategory.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CurrentItemSelectedCommand", source: IVM));
                                        functionalityGrid.GestureRecognizers.Add(tapToCategory);
                                        alreadyLoaded = false;
                                        return functionalityGrid;

                                    })
                                };
                                // Binds the option list to ListItems on the template's binding
                                // context.
                                funcView.SetBinding(RepeaterView.ItemsSourceProperty, "ListItems");
                                var burgerInputList = new StackLayout()
                                {
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    Children =
                                    {
                                        funcView
                                    }
                                };
                                burgerInputList.SetDynamicResource(VisualElement.StyleProperty, "HamburgerBodyStyle");

                                ScrollView burgerScroll = new ScrollView()
                                {
                                    Content = burgerInputList,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    Padding = new Thickness(0, 0, 0, 25),
                                    AutomationId = "burgerScrollView"
                                };
                                // The scrollable option list fills the 6.4-star row 1 across the
                                // two menu columns.
                                Grid.SetRow(burgerScroll, 1);
                                Grid.SetColumn(burgerScroll, 1);
                                Grid.SetColumnSpan(burgerScroll, 2);
                                secondBurgergrid.Children.Add(burgerScroll);

                                var balanceText = new Label
                                {

                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.Center,
                                    VerticalTextAlignment = TextAlignment.End,
                                    HorizontalTextAlignment = TextAlignment.Start,
                                    Text = Resources.SecondBurger_Solde_Details_Label
                                };
                                balanceText.SetDynamicResource(Label.FontSizeProperty, "Style34");
                                balanceText.SetDynamicResource(VisualElement.StyleProperty, "HamburgerSoldeBadgeLabelStyle");

                                var balanceValue = new Label
                                {
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.Center,
                                    VerticalTextAlignment = TextAlignment.Center,
                                    HorizontalTextAlignment = TextAlignment.Start


                                };
                                // Shows BadgeVM.BadgeValue. Its font size comes from
                                // BadgeVM.SoldeSizeForSecondBurger through
                                // StringFontSizeConverter.
                                balanceValue.SetBinding(Label.TextProperty, "BadgeVM.BadgeValue");
                                balanceValue.SetDynamicResource(VisualElement.StyleProperty, "HamburgerOptionsLabelStyle");
                                balanceValue.SetBinding(Label.FontSizeProperty, "BadgeVM.SoldeSizeForSecondBurger", BindingMode.Default, new StringFontSizeConverter());
                                var balanceStackLayout = new StackLayout
                                {

                                    Spacing = 10,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    Children =
                                {
                                    balanceText,balanceValue
                                }
                                };
                                // The left padding is chosen per platform in iOS, Android and
                                // Windows Phone order, and it matches the padding of the recharge
                                // button below.
                                var balanceBlock = new StackLayout
                                {
                                    Padding = new Thickness(Device.OnPlatform(30, 25, 30), 0, 0, 0),
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.Fill,
                                    Children =
                                    {
                                        balanceStackLayout
                                    }
                                };
                                // The balance block and the recharge button both follow
                                // BadgeVM.IsBadgeAffiche, so they show and hide together.
                                balanceBlock.SetBinding(VisualElement.IsVisibleProperty, "BadgeVM.IsBadgeAffiche");
                                secondBurgergrid.Children.Add(balanceBlock);
                                Grid.SetRow(balanceBlock, 3);
                                Grid.SetColumn(balanceBlock, 1);
                                Grid.SetColumnSpan(balanceBlock, 2);
                                // The button's label and tap command bind to BadgeBtnText and
                                // RechargeBadgeCommand on the menu's binding context.
                                var charger = new CustomButton()
                                {
                                    ButtonType = CustomButton.ButtonTypes.Burger,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand

                                };
                                charger.SetBinding(CustomButton.ButtonLabelProperty, "BadgeBtnText");
                                charger.SetBinding(CustomButton.TapCommandProperty, "RechargeBadgeCommand");
                                var btnContainter = new StackLayout
                                {
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    Children =
                                    {
                                        charger
                                    }
                                };
                                var chargerContainer = new StackLayout
                                {
                                    Padding = new Thickness(Device.OnPlatform(30, 25, 30), 0, 0, 15),
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    Children =
                                    {
                                        btnContainter
                                    }
                                };
                                chargerContainer.SetBinding(VisualElement.IsVisibleProperty, "BadgeVM.IsBadgeAffiche");
                                secondBurgergrid.Children.Add(chargerContainer);
                                Grid.SetRow(chargerContainer, 5);
                                Grid.SetColumn(chargerContainer, 1);
                                // Attaches an ActivityIndicatorBehavior labelled with the
                                // Label_ISWorking resource to the whole menu grid.
                                secondBurgergrid.Behaviors.Add(new ActivityIndicatorBehavior { Label = Resources.Label_ISWorking });
                                return secondBurgergrid; }),

                        };
                        // IVM becomes the context that the header, balance and button bindings in
                        // the template read from.
                        alternateBurger.BindingContext = IVM;
                        var touchContentView = new TouchContentView
                        {
                            StyleId = "SecondBurgertouchContentViewContainer",
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Content = alternateBurger
                        };
                        // BurgerSwipeBehaviour is attached to the wrapper so the panel reacts to
                        // swipes.
                        touchContentView.Behaviors.Add(new BurgerSwipeBehaviour());
                        Grid.SetRowSpan(touchContentView, Math.Max(1, defautGrid.RowDefinitions.Count));
                        Grid.SetColumnSpan(touchContentView, Math.Max(1, defautGrid.ColumnDefinitions.Count));

                        try
                        {
                            // Removes any TouchContentView already in the Grid so that only one
                            // menu is shown. The finally block adds the new panel whether or not
                            // this loop completed.
                            foreach (View gridChild in defautGrid.Children)
                            {
                                if (gridChild.GetType() == typeof(TouchContentView))
                                {
                                    defautGrid.Children.Remove(gridChild);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            defautGrid.Children.Add(touchContentView);
                        }
                    }
                }
                catch (Exception e)
                {
                    OldAlert(" ", e.Message);
                }
                finally
                {
                    alreadyLoadedBurger = false;
                }

            }
        }

        /// <summary>
        /// Removes every direct child of exact type TouchContentView from a ContentPage whose
        /// content is a Grid. Any other page or content shape makes a cast yield null, and the
        /// exception is swallowed, so nothing is removed.
        /// </summary>
        public void RemoveSecondBurger(object currentPage)
        {
            try
            {
                var page = currentPage as ContentPage;
                var grid = page.Content as Grid;
                var children = grid.Children;
                foreach (View gridChild in children)
                {

                    if (gridChild.GetType() == typeof(Mivetia.Controls.TouchContentView))
                    {
                        grid.Children.Remove(gridChild);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Queues work on the main thread from a thread-pool task. The returned task completes once
        /// the work is queued, not once the pop-in is built. The target Grid is found as in Alert,
        /// except that a MasterDetailPage uses its Master when IsBurger is true. A null IVM returns
        /// at once.
        /// </summary>
        public async Task ViewPopIn(IViewModel IVM, string PopInViewName, bool IsBurger)
        {
            if (IVM == null)
                return;

            await Task.Factory.StartNew(new Action(() =>
              {
                  Device.BeginInvokeOnMainThread(() =>
                  {
                      try
                      {
                          if (alreadyLoadedPopIn == false)
                          {
                              alreadyLoadedPopIn = true;
                              var type = _RootNavigationPage.CurrentPage.GetType().GetTypeInfo().BaseType;
                              Grid defautGrid = new Grid();



                              if (type == typeof(Page) || type == typeof(ContentPage))
                              {
                                  if (((ContentPage)_RootNavigationPage.CurrentPage).Content.GetType() == typeof(ScrollView))
                                  {
                                      defautGrid = (Grid)((ScrollView)((ContentPage)_RootNavigationPage.CurrentPage).Content).Content;
                                  }
                                  else
                                  {
                                      defautGrid = (Grid)((ContentPage)_RootNavigationPage.CurrentPage).Content;
                                  }
                              }
                              else if (type == typeof(MasterDetailPage))
                              {
                                  if (IsBurger)
                                  {
                                      defautGrid = (Grid)((ContentPage)((MasterDetailPage)_RootNavigationPage.CurrentPage).Master).Content;
                                  }
                                  else
                                  {
                                      defautGrid = (Grid)((ContentPage)((MasterDetailPage)_RootNavigationPage.CurrentPage).Detail).Content;
                                  }
                              }

                              // A black layer at 0.7 alpha, with StyleId "IndicatorView", spans
                              // the whole Grid while the pop-in is built. It is removed again at
                              // the end of this block.
                              var IndicatorParentContainer = new StackLayout()
                              {
                                  VerticalOptions = LayoutOptions.FillAndExpand,
                                  HorizontalOptions = LayoutOptions.FillAndExpand,
                                  BackgroundColor = new Color(0, 0, 0, 0.7),
                              };
                              IndicatorParentContainer.StyleId = "IndicatorView";

                              Grid.SetRowSpan(IndicatorParentContainer, Math.Max(1, defautGrid.RowDefinitions.Count));
                              Grid.SetColumnSpan(IndicatorParentContainer, Math.Max(1, defautGrid.ColumnDefinitions.Count));
                              defautGrid.Children.Add(IndicatorParentContainer);

                              var popInActivityIndicator = new Grid
                              {
                                  VerticalOptions = LayoutOptions.FillAndExpand,
                                  HorizontalOptions = LayoutOptions.FillAndExpand,
                                  Padding = 0,
                                  RowDefinitions = {
                                      new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },

                                  }
                              };
                              // The pop-in sits in a one-row grid that carries an
                              // ActivityIndicatorBehavior.
                              popInActivityIndicator.Behaviors.Add(new ActivityIndicatorBehavior());


                              // The PopInView receives IsBurger and PopInViewName, and it fills
                              // row 0 of that grid.
                              PopInView popInContainer = new PopInView(IsBurger, PopInViewName);
                              popInActivityIndicator.Children.Add(popInContainer);
                              Grid.SetRow(popInContainer, 0);
                              var popInGesturedContainer = new ContentView
                              {
                                  VerticalOptions = LayoutOptions.FillAndExpand,
                                  HorizontalOptions = LayoutOptions.FillAndExpand,
                                  Content = popInActivityIndicator,
                                  StyleId = "PopInContainer"
                              };
                              // Visibility follows IsPopInVisibile on IVM, which is the
                              // container's binding context. PopInCloseBehaviour handles closing.
                              popInGesturedContainer.SetBinding(VisualElement.IsVisibleProperty, "IsPopInVisibile");
                              popInGesturedContainer.Behaviors.Add(new PopInCloseBehaviour());

                              popInGesturedContainer.BindingContext = IVM;
                              Grid.SetRowSpan(popInGesturedContainer, Math.Max(1, defautGrid.RowDefinitions.Count));
                              Grid.SetColumnSpan(popInGesturedContainer, Math.Max(1, defautGrid.ColumnDefinitions.Count));

                              try
                              {
                                  int count = 0;
                                  // Counts children of exact type ContentView, excluding the one
                                  // with StyleId "HeaderContentView". For example, an earlier
                                  // "PopInContainer" still in the Grid gives a count of 1, so no
                                  // second pop-in is added.
                                  foreach (var child in defautGrid.Children.Where(x => (x.GetType() == typeof(ContentView)) && (x.StyleId != "HeaderContentView")))
                                  {
                                      count++;
                                  }
                                  if (count == 0)
                                  {
                                      defautGrid.Children.Add(popInGesturedContainer);
                                  }
                                  // The dark layer is removed whether or not the pop-in was added.
                                  // Errors here are swallowed.
                                  defautGrid.Children.Remove(IndicatorParentContainer);
                              }
                              catch (Exception)
                              {
                              }
                          }
                      }
                      catch (Exception e)
                      {
                          OldAlert(" ", e.Message);
                      }
                      finally
                      {
                          alreadyLoadedPopIn = false;
                      }
                  });
              }));

        }

        /// <summary>
        /// Stores the size and publishes NavigationBarHeight as a GridLength of Height / 11; 880
        /// gives 80. The first call adds the resource, and later calls replace it, which updates
        /// the views that use it as a dynamic resource.
        /// </summary>
        public void SetPhoneDimensions(double Width, double Height)
        {
            try
            {
                DeviceHeight = Height;
                DeviceWidth = Width;

                if (!Application.Current.Resources.ContainsKey("NavigationBarHeight"))
                {
                    Application.Current.Resources.Add("NavigationBarHeight", new GridLength(Height / 11));
                }
                else
                {
                    Application.Current.Resources["NavigationBarHeight"] = new GridLength(Height / 11);
                }

            }
            catch (Exception)
            {
                
            }
        }
        public void ClearRootPage(bool isMasterdetail)
        {
            try
            {

                if (_RootNavigationPage != null)
                {
                    if (isMasterdetail)
                    {
                        var itemToKeep = ((MasterDetailPage)_RootNavigationPage.Navigation.NavigationStack[0]).Detail;
                        ContentPage contentPage = new ContentPage();
                        contentPage.Title = " ";

                        
                    }
                    else
                    {
                        var itemToKeep = (ContentPage)_RootNavigationPage.Navigation.NavigationStack[0];
                        ContentPage contentPage = new ContentPage();
                        contentPage.Title = " ";
                       

                       
                    }

                }
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Shows the native OK and Cancel dialog. The task returns true when OK is chosen. The lock
        /// covers only the start of the dialog, not the wait for the answer.
        /// </summary>
        public Task<bool> Confirm(string p_Title, string p_Text)
        {
            lock (_Locker)
            {
                return _RootNavigationPage.DisplayAlert(p_Title, p_Text, Resources.INTERACTIONS_LABEL_OK, Resources.INTERACTIONS_LABEL_CANCEL);
            }
        }
        #endregion

        #region Navigation events

        /// <summary>
        /// Records pushes made outside _PushPage, such as a direct Navigation.PushAsync, as entries
        /// with no callback. A push from _PushPage already has its entry on top, so it is skipped.
        /// </summary>
        private void _NavigationPage_Pushed(object sender, NavigationEventArgs e)
        {
            lock (_Locker)
            {
                if (_PageInfoStack.Count == 0 || _PageInfoStack.Peek().Page != e.Page)
                {
                    var pageInfo = new PageInfo(this, _PageInfoStack.Count == 0 ? null : _PageInfoStack.Peek().Page,
                        e.Page, null, null);

                    _PageInfoStack.Push(pageInfo);
                }
            }
        }

        /// <summary>
        /// Cancels the top entry when its page is the one popped, which covers back navigation and
        /// the pops from Close(int) and CloseAll. Close and Cancel pop their entry before the
        /// navigation pop, so they do not reach this branch.
        /// </summary>
        private void _NavigationPage_Popped(object sender, NavigationEventArgs e)
        {
            lock (_Locker)
            {
                if (_PageInfoStack.Count > 0 && _PageInfoStack.Peek().Page == e.Page)
                {
                    var pageInfo = _PageInfoStack.Pop();
                    pageInfo.SetIsCanceled();
                }
            }
        }

        #endregion

        #region PageInfo Class
        /// <summary>
        /// Tracks one open page: its parent page, its context, the result and the canceled state,
        /// plus the callback that reports them. SetResult and SetIsCanceled set the state and then
        /// run Finish.
        /// </summary>
        class PageInfo
        {
            public PageInfo(NavigationPageInteractionService p_PageNavigationService, Page p_ParentPage, Page p_Page,
                object p_Context, Action<PageInfo> p_CallbackAction)
            {
                PageNavigationService = p_PageNavigationService;
                ParentPage = p_ParentPage;
                Page = p_Page;
                Context = p_Context;
                // Starts as canceled, so an entry that finishes without SetResult reports a
                // cancel.
                IsCanceled = true;
                CallbackAction = p_CallbackAction;
            }

            public NavigationPageInteractionService PageNavigationService { get; private set; }

            public Page ParentPage { get; private set; }

            public Page Page { get; private set; }

            public object Context { get; private set; }
            /// <summary>
            /// Set only by SetResult. It stays null for canceled pages, which Open&lt;TInteraction,
            /// TResult&gt; turns into default(TResult).
            /// </summary>
            public object Result { get; set; }

            public bool IsCanceled { get; set; }

            private Action<PageInfo> CallbackAction { get; set; }
            #region PageInfo Class methods





            /// <summary>
            /// Stores the result and clears IsCanceled before the callback runs, so the callback
            /// sees both.
            /// </summary>
            public void SetResult(object p_Result)
            {
                Result = p_Result;
                IsCanceled = false;

                Finish();
            }

            /// <summary>
            /// A callback run from here reports IsCanceled true together with whatever Result
            /// already holds.
            /// </summary>
            public void SetIsCanceled()
            {
                IsCanceled = true;
                Finish();
            }

            public void Start()
            {
            }

            /// <summary>
            /// Entries from Navigate or from _NavigationPage_Pushed have no callback, so finishing
            /// them does nothing. The callback runs on every Finish call.
            /// </summary>
            public void Finish()
            {
                if (CallbackAction == null) return;
                CallbackAction(this);
            }


            #endregion

            #endregion
        }


    }
}
