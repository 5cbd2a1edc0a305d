using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Mivetia
{
    /// <summary>
    /// Exécution synchrone d'une tâche asynchrone.
    /// </summary>
    public static class AsyncHelpers
    {
        /// <summary>
        /// Runs the task and blocks until it ends. Its continuations run on this thread through a
        /// private synchronization context, so calling it from the UI thread does not dead-lock on
        /// continuations that come back to the caller's context. An exception of the task is
        /// rethrown.
        /// </summary>
        public static void RunSync(Func<Task> p_Task)
        {
            var l_OldContext = SynchronizationContext.Current;
            var l_Context = new ExclusiveSynchronizationContext();
            SynchronizationContext.SetSynchronizationContext(l_Context);
            try
            {
                l_Context.Post(async _ =>
                {
                    try
                    {
                        await p_Task();
                    }
                    catch (Exception e)
                    {
                        l_Context.Error = e;
                    }
                    finally
                    {
                        l_Context.EndMessageLoop();
                    }
                }, null);
                l_Context.BeginMessageLoop();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(l_OldContext);
            }
            if (l_Context.Error != null)
                throw l_Context.Error;
        }

        /// <summary>
        /// Runs the posted callbacks one after the other on the thread that called
        /// BeginMessageLoop, until EndMessageLoop.
        /// </summary>
        private class ExclusiveSynchronizationContext : SynchronizationContext
        {
            private bool _Done;
            private readonly AutoResetEvent _WorkItemsWaiting = new AutoResetEvent(false);
            private readonly Queue<Tuple<SendOrPostCallback, object>> _Items = new Queue<Tuple<SendOrPostCallback, object>>();

            public Exception Error { get; set; }

            public override void Send(SendOrPostCallback d, object state)
            {
                throw new NotSupportedException("Send n'est pas supporté.");
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                lock (_Items)
                    _Items.Enqueue(Tuple.Create(d, state));
                _WorkItemsWaiting.Set();
            }

            public void EndMessageLoop()
            {
                Post(_ => _Done = true, null);
            }

            public void BeginMessageLoop()
            {
                while (!_Done)
                {
                    Tuple<SendOrPostCallback, object> l_Item = null;
                    lock (_Items)
                    {
                        if (_Items.Count > 0)
                            l_Item = _Items.Dequeue();
                    }
                    if (l_Item != null)
                        l_Item.Item1(l_Item.Item2);
                    else
                        _WorkItemsWaiting.WaitOne();
                }
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
