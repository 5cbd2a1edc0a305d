using System;
using System.Linq;

using Xamarin.Forms;

namespace Mivetia
{
    /// <summary>
    /// One step of a drag: the move since the previous step, and the move since the start.
    /// </summary>
    public class GestureManipulationInfo
    {
        public GestureManipulationInfo(double p_DeltaX, double p_DeltaY, double p_TotalX, double p_TotalY)
        {
            DeltaX = p_DeltaX;
            DeltaY = p_DeltaY;
            TotalX = p_TotalX;
            TotalY = p_TotalY;
        }

        public double DeltaX { get; private set; }
        public double DeltaY { get; private set; }
        public double TotalX { get; private set; }
        public double TotalY { get; private set; }
    }

    /// <summary>
    /// Turns the platform touch hook on for a view, so the BaseGestureRecognizers of that view
    /// receive its drags.
    /// </summary>
    public static class Gestures
    {
        /// <summary>
        /// Hands the view to the platform's IGestureService. Without a registered service, or with
        /// p_Enable false, the view gets no hook and its drag recognizers stay silent.
        /// </summary>
        public static void SetHook(View p_View, bool p_Enable)
        {
            if (!p_Enable)
            {
                return;
            }

            var l_Service = Framework.Services.Container().Resolve<IGestureService>();
            if (l_Service != null)
            {
                l_Service.Hook(p_View);
            }
        }
    }

    /// <summary>
    /// Drag recognizer: calls back at the start, at each move and at the end of a drag. The end
    /// gets the last move seen (all zero when there was none).
    /// </summary>
    public class BaseGestureRecognizer : Element, IGestureRecognizer
    {
        private readonly Action _OnStart;
        private readonly Action<GestureManipulationInfo> _OnDelta;
        private readonly Action<GestureManipulationInfo> _OnCompleted;
        private GestureManipulationInfo _Last;

        public BaseGestureRecognizer(Action p_OnStart, Action<GestureManipulationInfo> p_OnDelta, Action<GestureManipulationInfo> p_OnCompleted)
        {
            _OnStart = p_OnStart;
            _OnDelta = p_OnDelta;
            _OnCompleted = p_OnCompleted;
        }

        public void NotifyStart()
        {
            _Last = new GestureManipulationInfo(0, 0, 0, 0);
            _OnStart?.Invoke();
        }

        public void NotifyDelta(GestureManipulationInfo p_Info)
        {
            _Last = p_Info;
            _OnDelta?.Invoke(p_Info);
        }

        public void NotifyCompleted()
        {
            OnCompleted(_Last ?? new GestureManipulationInfo(0, 0, 0, 0));
        }

        protected virtual void OnCompleted(GestureManipulationInfo p_Info)
        {
            _OnCompleted?.Invoke(p_Info);
        }
    }

    /// <summary>
    /// Raises Right when a drag ends more than 50 units to the right, and more sideways than
    /// downwards.
    /// </summary>
    public class SwipeGestureRecognizer : BaseGestureRecognizer
    {
        private const double SWIPE_THRESHOLD = 50;

        public event EventHandler Right;

        public SwipeGestureRecognizer() : base(null, null, null)
        {
        }

        protected override void OnCompleted(GestureManipulationInfo p_Info)
        {
            base.OnCompleted(p_Info);

            if (p_Info.TotalX > SWIPE_THRESHOLD && Math.Abs(p_Info.TotalX) > Math.Abs(p_Info.TotalY))
            {
                Right?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Platform side of a hooked view: the platform subclass reports the touches of the view, and
    /// this base forwards them to the view's BaseGestureRecognizers. OnLoaded runs once the view
    /// has been laid out, so its native counterpart exists.
    /// </summary>
    public abstract class GestureManager
    {
        protected GestureManager(View p_View)
        {
            View = p_View;

            if (p_View.Width > 0)
            {
                OnLoaded();
            }
            else
            {
                p_View.SizeChanged += View_SizeChanged;
            }
        }

        public View View { get; private set; }

        private void View_SizeChanged(object sender, EventArgs e)
        {
            View.SizeChanged -= View_SizeChanged;
            OnLoaded();
        }

        protected virtual void OnLoaded()
        {
        }

        public void NotifyManipulationStart()
        {
            foreach (var i_Recognizer in View.GestureRecognizers.OfType<BaseGestureRecognizer>().ToList())
            {
                i_Recognizer.NotifyStart();
            }
        }

        public void NotifyManipulationDelta(GestureManipulationInfo p_Info)
        {
            foreach (var i_Recognizer in View.GestureRecognizers.OfType<BaseGestureRecognizer>().ToList())
            {
                i_Recognizer.NotifyDelta(p_Info);
            }
        }

        public void NotifyManipulationStop()
        {
            foreach (var i_Recognizer in View.GestureRecognizers.OfType<BaseGestureRecognizer>().ToList())
            {
                i_Recognizer.NotifyCompleted();
            }
        }
    }
}
