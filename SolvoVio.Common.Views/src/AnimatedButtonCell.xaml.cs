/*
 * Alternates two labels inside a content view: a badge label, and a recharge label that starts
 * hidden below it. After 2.25 seconds, one swap slides the badge up and out while the recharge
 * label rises into place, then reverses a second later. A self-rescheduling loop on the main
 * thread waits 5.5 seconds before each further swap and stops once the view has no parent. The
 * shared flag keeps OnParentSet from starting a second loop, and lets it start one again after the
 * loop has stopped.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SolvoVio.Common.Views
{
    public partial class AnimatedButtonCell : ContentView
    {
        /// <summary>
        /// Set while the swap loop is pending. Only the loop clears it, when it finds no parent, so
        /// a later reattach can restart it.
        /// </summary>
        bool recurringAnimationRunning;

        public AnimatedButtonCell()
        {
            InitializeComponent();

            this.VerticalOptions = LayoutOptions.FillAndExpand;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;

            // Windows gets Small. Elsewhere, OnPlatform picks Medium for iOS and Android and Small
            // for the third platform.
            lblRecharge.FontSize = Device.OS == TargetPlatform.Windows ? Device.GetNamedSize(NamedSize.Small, typeof(Label)) : Device.GetNamedSize(Device.OnPlatform(NamedSize.Medium, NamedSize.Medium, NamedSize.Small), typeof(Label));

            // Parks the recharge label 27 units below its slot and fades it out almost at once, so
            // only the badge shows until the first swap.
            lblRecharge.TranslateTo(0, 27, 0);
            lblRecharge.FadeTo(0, 5);

            StartInitialAnimationTask();
        }

        void StartInitialAnimationTask(){
            recurringAnimationRunning = true;
            // Returning false makes this timer fire once.
            Device.StartTimer(TimeSpan.FromSeconds(2.25), () => {
                Device.BeginInvokeOnMainThread(async ()  =>
                {
                    try
                    {
                        AnimateUpAndOutOfFrame(lblBadge);
                        AnimateUpAndInFrame(lblRecharge);

                        await Task.Delay(1000);

                        AnimateDownAndOutOfFrame(lblRecharge);
                        AnimateDownAndInFrame(lblBadge);
                    }
                    catch (Exception ex)
                    {
                    }
                });

                // Runs right after the first swap is posted, so the loop's 5.5-second wait starts
                // about when that swap does.
                StartRecurringAnimationTask();
                return false;
            });
        }

        async Task StartRecurringAnimationTask(){
            recurringAnimationRunning = true;
            // Each pass waits, swaps, then calls itself. The awaited call returns once the next
            // pass is posted, not when that pass finishes.
            Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(TimeSpan.FromSeconds(5.5));

                    if (Parent == null)
                    {
                        recurringAnimationRunning = false;
                        return;
                    }

                    try
                    {
                        AnimateUpAndOutOfFrame(lblBadge);
                        AnimateUpAndInFrame(lblRecharge);

                        await Task.Delay(1000);

                        AnimateDownAndOutOfFrame(lblRecharge);
                        AnimateDownAndInFrame(lblBadge);

                        await StartRecurringAnimationTask();
                    }
                    catch (Exception ex)
                    {
                    }
                });
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent != null && !recurringAnimationRunning)
                StartRecurringAnimationTask();
        }

        /// <summary>
        /// The fade is not awaited, so it runs alongside the slide. The slide distance is Y plus
        /// 16, so a view at Y 10 moves to -26.
        /// </summary>
        async Task AnimateUpAndOutOfFrame(View view)
        {
            var offset = view.Y + 16;
            view.FadeTo(0, 250);
            await view.TranslateTo(0, -offset, 250);
        }

        async Task AnimateUpAndInFrame(View view)
        {
            view.FadeTo(1, 250);
            await view.TranslateTo(0, 0, 250);
        }

        async Task AnimateDownAndOutOfFrame(View view)
        {
            var offset = view.Y + 16;
            view.FadeTo(0, 300);
            await view.TranslateTo(0, offset, 300);
        }

        async Task AnimateDownAndInFrame(View view)
        {
            view.FadeTo(1, 300);
            await view.TranslateTo(0, 0, 300);
        }
    }
}
