using System;
using System.Windows.Input;

namespace Mivetia
{
    /// <summary>
    /// Commande dont l'exécution et la disponibilité sont données par des délégués.
    /// </summary>
    public interface IDelegateCommand : ICommand
    {
        /// <summary>
        /// Oublie la disponibilité mémorisée et lève CanExecuteChanged.
        /// </summary>
        void InvalidateCanExecute();
    }

    /// <summary>
    /// Command built from two delegates: CanExecute asks the first, Execute runs the second.
    /// Caching, the IsEnabled switch and the Accept/Before/After events come from Command.
    /// </summary>
    public class DelegateCommand : Command, IDelegateCommand
    {
        private Func<object, bool> _CanExecuteCallback;
        private Action<object> _ExecuteCallback;

        public DelegateCommand(Func<object, bool> p_CanExecuteCallback, Action<object> p_ExecuteCallback)
        {
            _CanExecuteCallback = p_CanExecuteCallback;
            _ExecuteCallback = p_ExecuteCallback;
        }

        protected override bool OnCanExecute(object p_Options)
        {
            // Without a CanExecute delegate the command is always available.
            return (_CanExecuteCallback == null) || _CanExecuteCallback(p_Options);
        }

        protected override void OnExecute(object p_Options)
        {
            if (_ExecuteCallback != null)
                _ExecuteCallback(p_Options);
        }
    }

    /// <summary>
    /// Argument de l'évènement AcceptExecute : un abonné met AgreeExecute à false pour refuser
    /// l'exécution.
    /// </summary>
    public class AcceptExecuteCommandEventArgs : EventArgs
    {
        public AcceptExecuteCommandEventArgs(Command p_Command, object p_Parameter)
        {
            Command = p_Command;
            Parameter = p_Parameter;
            AgreeExecute = true;
        }

        public Command Command { get; private set; }

        public object Parameter { get; private set; }

        public bool AgreeExecute { get; set; }
    }

    /// <summary>
    /// Argument de l'évènement BeforeExecute.
    /// </summary>
    public class BeforeExecuteCommandEventArgs : EventArgs
    {
        public BeforeExecuteCommandEventArgs(Command p_Command, object p_Parameter)
        {
            Command = p_Command;
            Parameter = p_Parameter;
        }

        public Command Command { get; private set; }

        public object Parameter { get; private set; }
    }

    /// <summary>
    /// Argument de l'évènement AfterExecute.
    /// </summary>
    public class AfterExecuteCommandEventArgs : EventArgs
    {
        public AfterExecuteCommandEventArgs(Command p_Command, object p_Parameter)
        {
            Command = p_Command;
            Parameter = p_Parameter;
        }

        public Command Command { get; private set; }

        public object Parameter { get; private set; }
    }
}
