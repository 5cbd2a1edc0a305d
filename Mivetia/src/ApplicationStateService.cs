using Mivetia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mivetia
{
    /// <summary>
    /// This application state service allow to add group of state and check there info
    /// Creation date :2016/07/26
    /// </summary>
    public class ApplicationStateService : IApplicationStateService
    {
        /// <summary>
        /// Event to check if the state change
        /// </summary>
        public event EventHandler<ApplicationStateChangeEventArgs> StateChanged;
        /// <summary>
        /// A state is on only while its name is a key here. The value is always true, and turning a
        /// state off removes the key.
        /// </summary>
        private Dictionary<string, bool> _States = new Dictionary<string, bool>();
        /// <summary>
        /// Add notification for state change
        /// </summary>
        /// <param name="p_State"></param>
        /// <param name="p_Value"></param>
        private void AddDelayedNotificationStateChanged(string p_State, bool p_Value)
        {
            // A change is queued only if a handler is subscribed when it happens. A handler added
            // later in the same block does not get the earlier changes.
            if (StateChanged != null)
            {
                if (_DelayedNotifications == null)
                    _DelayedNotifications = new List<ApplicationStateChangeEventArgs>();
                _DelayedNotifications.Add(new ApplicationStateChangeEventArgs(p_State, p_Value));
            }
        }
        /// <summary>
        /// To use the notification events, all operation on state must be done in a block
        /// using(EditBlock())
        /// {
        /// void method
        /// }
        /// </summary>
        List<ApplicationStateChangeEventArgs> _DelayedNotifications;
        /// <summary>
        /// Counts nested BeginEdit calls, so only the outermost EndEdit sends notifications.
        /// </summary>
        int _EditCount;
        void BeginEdit()
        {
            System.Threading.Monitor.Enter(_States);
            _EditCount++;
        }

        void EndEdit()
        {
            _EditCount--;
            if (_EditCount == 0)
            {
                // The list is taken and the field cleared before the monitor is exited. Handlers
                // then run outside the lock, and any edit they make starts a new list.
                var l_Notifications = _DelayedNotifications;
                _DelayedNotifications = null;
                System.Threading.Monitor.Exit(_States);
                if (l_Notifications != null)
                {
                    foreach (var i_EventArgs in l_Notifications)
                    {
                        StateChanged(this, i_EventArgs);
                    }
                }
            }
        }

        UsingAction EditBlock()
        {
            return new UsingAction(BeginEdit, EndEdit);
        }

        void SetState(string p_State, bool p_Value)
        {
            // Setting a state to the value it already has does nothing and sends no notification.
            // For example, Add("A", "A") notifies once.
            bool l_Value = GetState(p_State);
            if (l_Value != p_Value)
                if (p_Value)
                {
                    _States[p_State] = true;
                    AddDelayedNotificationStateChanged(p_State, true);
                }
                else
                {
                    _States.Remove(p_State);
                    AddDelayedNotificationStateChanged(p_State, false);
                }
        }

        bool GetState(string p_State)
        {
            return _States.ContainsKey(p_State);
        }
        
        /// <summary>
        /// Clear all the state if the specified group is empty or
        /// Empty the specified group
        /// </summary>
        /// <param name="p_GroupName">Group name to clear, the group end by point, not the state</param>
        public void Clear(string p_GroupName = null)
        {
            using (EditBlock())
            {
                // The keys are copied with ToList because SetState removes from _States while they
                // are enumerated. A null group clears every state. A prefix "Ui." matches
                // "Ui.Menu" but not "UiMenu".
                foreach (var i_Key in _States.Keys.Where(k => p_GroupName == null || k.StartsWith(p_GroupName)).ToList())
                    SetState(i_Key, false);
            }
        }

        /// <summary>
        /// Keep state in the list and remove the other if they exist
        /// </summary>
        /// <param name="p_States">States to keep</param>
        public void Set(params string[] p_States)
        {
            using (EditBlock())
            {
                // Keys still left after the loop are the states to turn off. For example, with {A,
                // B}, Set("B", "C") adds C, removes A and leaves B untouched.
                var l_Left = _States.Keys.ToList();
                foreach (var i_State in p_States)
                {
                    if (l_Left.Contains(i_State))
                        l_Left.Remove(i_State);
                    else
                        SetState(i_State, true);
                }
                foreach (var i_State in l_Left)
                    SetState(i_State, false);
            }
        }
        /// <summary>
        /// add the specified state
        /// </summary>
        /// <param name="p_States"></param>
        public void Add(params string[] p_States)
        {
            using (EditBlock())
            {
                foreach (var i_State in p_States)
                    SetState(i_State, true);
            }
        }
        /// <summary>
        /// Remove the specified state
        /// </summary>
        /// <param name="p_States"></param>
        public void Remove(params string[] p_States)
        {
            using (EditBlock())
            {
                foreach (var i_State in p_States)
                    SetState(i_State, false);
            }
        }
        /// <summary>
        /// Reverse all the specified state
        /// </summary>
        /// <param name="p_States"></param>
        public void Reverse(params string[] p_States)
        {
            using (EditBlock())
            {
                // The state is read on each pass, so a name given twice toggles back. Reverse("A",
                // "A") ends unchanged but sends two notifications.
                foreach (var i_State in p_States)
                    SetState(i_State, !GetState(i_State));
            }
        }
        /// <summary>
        /// Check if all the state referenced are ready to use
        /// </summary>
        /// <param name="p_States"></param>
        /// <returns></returns>
        public bool HasAll(params string[] p_States)
        {
            // The read takes the lock for a consistent view. With no arguments, HasAll and HasNone
            // return true and HasOne returns false.
            using (EditBlock())
            {
                foreach (var i_State in p_States)
                    if (!_States.ContainsKey(i_State))
                        return false;
                return true;
            }
        }
        /// <summary>
        /// Check if one of the states specified is ready to use
        /// </summary>
        /// <param name="p_States"></param>
        /// <returns></returns>
        public bool HasOne(params string[] p_States)
        {
            using (EditBlock())
            {
                foreach (var i_State in p_States)
                    if (_States.ContainsKey(i_State))
                        return true;
                return false;
            }
        }
        /// <summary>
        /// Check if no state is ready
        /// </summary>
        /// <param name="p_States"></param>
        /// <returns></returns>
        public bool HasNone(params string[] p_States)
        {
            using (EditBlock())
            {
                foreach (var i_State in p_States)
                    if (_States.ContainsKey(i_State))
                        return false;
                return true;
            }
        }
    }
}
