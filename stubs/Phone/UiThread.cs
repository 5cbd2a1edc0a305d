// Stands in for the phone's main (UI) thread: one dedicated thread with a SynchronizationContext
// that runs posted work in order, as Android's main looper does for Xamarin.Forms.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Stubs
{
    /// <summary>
    /// The UI thread and its SynchronizationContext. Work posted from anywhere runs on it in order.
    /// Work marked as background (ticker frames, timer ticks, screen reads) does not count as
    /// activity when the phone waits for the screen to settle.
    /// </summary>
    sealed class UiThread : SynchronizationContext
    {
        readonly BlockingCollection<WorkItem> _Queue = new BlockingCollection<WorkItem>();
        readonly Thread _Thread;
        int _Running;
        long _LastActivity = DateTime.UtcNow.Ticks;

        struct WorkItem
        {
            public SendOrPostCallback Callback;
            public object State;
            public bool Background;
        }

        /// <summary>Called on the UI thread each time the queue runs empty.</summary>
        public Action Idle;

        /// <summary>Called on the UI thread with an exception that escaped posted work.</summary>
        public Action<Exception> Crash;

        public UiThread()
        {
            _Thread = new Thread(Loop) { IsBackground = true, Name = "Phone UI thread" };
            _Thread.Start();
        }

        public bool IsCurrent => Thread.CurrentThread == _Thread;

        /// <summary>True while work is queued or running, background work included.</summary>
        public bool IsBusy => _Queue.Count > 0 || Volatile.Read(ref _Running) != 0;

        /// <summary>When the last piece of foreground work was queued or finished.</summary>
        public DateTime LastActivity => new DateTime(Interlocked.Read(ref _LastActivity), DateTimeKind.Utc);

        public override void Post(SendOrPostCallback d, object state) => Enqueue(d, state, false);

        /// <summary>Counts as activity now (a page came or went).</summary>
        public void Touch() => Interlocked.Exchange(ref _LastActivity, DateTime.UtcNow.Ticks);

        public void Post(Action action, bool background = false) => Enqueue(_ => action(), null, background);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsCurrent)
                d(state);
            else
                Invoke(() => { d(state); return 0; }, Timeout.InfiniteTimeSpan);
        }

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>
        /// Runs the function on the UI thread and waits for its result (run inline when already
        /// there). Throws TimeoutException when the UI thread does not answer in time.
        /// </summary>
        public T Invoke<T>(Func<T> func, TimeSpan timeout, bool background = false)
        {
            if (IsCurrent)
                return func();

            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(_ =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                }, null, background);

                if (!done.Wait(timeout))
                    throw new TimeoutException("The phone's UI thread did not answer in " + timeout + ".");
            }
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        void Enqueue(SendOrPostCallback d, object state, bool background)
        {
            if (!background)
                Interlocked.Exchange(ref _LastActivity, DateTime.UtcNow.Ticks);
            _Queue.Add(new WorkItem { Callback = d, State = state, Background = background });
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var item in _Queue.GetConsumingEnumerable())
            {
                Volatile.Write(ref _Running, 1);
                try
                {
                    item.Callback(item.State);
                }
                catch (Exception e)
                {
                    Crash?.Invoke(e);
                }

                if (!item.Background)
                    Interlocked.Exchange(ref _LastActivity, DateTime.UtcNow.Ticks);

                if (_Queue.Count == 0)
                {
                    try
                    {
                        Idle?.Invoke();
                    }
                    catch (Exception e)
                    {
                        Crash?.Invoke(e);
                    }
                }
                Volatile.Write(ref _Running, 0);
            }
        }
    }
}
