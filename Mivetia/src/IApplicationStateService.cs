using System;

namespace Mivetia
{
    /// <summary>
    /// Etats nommés de l'application (par groupes "Groupe.Etat"), avec notification des changements.
    /// </summary>
    public interface IApplicationStateService
    {
        event EventHandler<ApplicationStateChangeEventArgs> StateChanged;

        bool HasAll(params string[] p_States);

        bool HasOne(params string[] p_States);

        bool HasNone(params string[] p_States);
    }

    /// <summary>
    /// Un état qui passe à on (Value true) ou à off (Value false).
    /// </summary>
    public class ApplicationStateChangeEventArgs : EventArgs
    {
        public ApplicationStateChangeEventArgs(string p_State, bool p_Value)
        {
            State = p_State;
            Value = p_Value;
        }

        public string State { get; private set; }

        public bool Value { get; private set; }
    }

    /// <summary>
    /// Runs an action at construction and another one at Dispose, so that a using block brackets
    /// a piece of work.
    /// </summary>
    public class UsingAction : IDisposable
    {
        private Action _OnEnd;

        public UsingAction(Action p_OnBegin, Action p_OnEnd)
        {
            _OnEnd = p_OnEnd;
            if (p_OnBegin != null)
                p_OnBegin();
        }

        public void Dispose()
        {
            if (_OnEnd != null)
                _OnEnd();
        }
    }
}
