/*
 * Turns raw Android touches on a Xamarin.Forms view into the shared manipulation notifications.
 * When loaded, it reads the view's native renderer through the platform's `RendererProperty`,
 * found by reflection. It then attaches a handler to the native Touch event. `DoTouch` converts
 * each Down, Move or Up into a start, delta or stop call. It keeps the start and last positions
 * between events.
 */
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Views;
using Mivetia;
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SolvoVio
{
    class AndroidGestureManager : GestureManager
    {
        private static Type _platformType;
        private static BindableProperty _rendererProperty;
        
        static AndroidGestureManager()
        {
            // Passing true makes a missing type throw here, inside the static constructor, instead
            // of surfacing later.
            _platformType = Type.GetType("Xamarin.Forms.Platform.Android.Platform, Xamarin.Forms.Platform.Android", true);
            _rendererProperty = (BindableProperty)_platformType.GetField("RendererProperty",  BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        public AndroidGestureManager(Xamarin.Forms.View p_View) : base(p_View)
        {
        }

        protected override void OnLoaded()
        {
            // The renderer is read from a property that Android's `Platform` class attaches to
            // each view, so this expects a renderer to be set by load time.
            IVisualElementRenderer l_Renderer = View.GetValue(_rendererProperty) as IVisualElementRenderer;

            if (l_Renderer is TouchContentViewRenderer)
                (l_Renderer as TouchContentViewRenderer).SetManager(this);
            Android.Views.ViewGroup l_UI = l_Renderer.ViewGroup;
            Android.Views.View l_Root = l_UI.RootView;

            l_UI.Background = new ColorDrawable(Android.Graphics.Color.Transparent);
            l_UI.Touch += l_UI_Touch;
        }

        private void l_UI_Touch(object sender, Android.Views.View.TouchEventArgs e)
        {
            float l_X = e.Event.GetX();
            float l_Y = e.Event.GetY();

            this.DoTouch(e.Event.Action, l_X, l_Y);
        }

        private double _StartX;
        private double _StartY;

        private double _LastX;
        private double _LastY;

        public void DoTouch(MotionEventActions p_Action, double X, double Y)
        {
            if (p_Action == MotionEventActions.Down)
            {
                // Dividing by density turns pixels into device-independent units, for example 100
                // px at density 2 becomes 50.
                double l_X = X / Resources.System.DisplayMetrics.Density;
                double l_Y = Y / Resources.System.DisplayMetrics.Density;

                _StartX = l_X;
                _StartY = l_Y;

                _LastX = _StartX;
                _LastY = _StartY;

                this.NotifyManipulationStart();
            }
            else if (p_Action == MotionEventActions.Move)
            {
                double l_X = X / Resources.System.DisplayMetrics.Density;
                double l_Y = Y / Resources.System.DisplayMetrics.Density;

                // With density 2, Down at (100,40) gives a start of (50,20). Move to (110,60) is
                // (55,30), so delta and total are both (5,10). Move to (120,60) is (60,30), so
                // delta is (5,0) and total is (10,10).
                GestureManipulationInfo l_Info = new GestureManipulationInfo(l_X - _LastX, l_Y - _LastY, l_X - _StartX, l_Y - _StartY);

                _LastX = l_X;
                _LastY = l_Y;

                this.NotifyManipulationDelta(l_Info);
            }
            else if (p_Action == MotionEventActions.Up)
            {
                // Only Up sends stop; Cancel and other actions fall through without any
                // notification.
                this.NotifyManipulationStop();
            }
        }
    }
}
