/*
 * Provides an ICommand whose IsEnabled, Caption, Icon and ShortCut are observable properties built
 * on ObservableObject's GetValue/SetValue. CanExecute computes its answer once and caches it in
 * _CanExecute, combining IsEnabled, a veto from AcceptExecute handlers and the subclass's
 * OnCanExecute. Only NotifyCanExecuteChanged clears that cache; the IsEnabled setter and
 * InvalidateCanExecute both call it. Execute checks CanExecute first, then raises BeforeExecute,
 * runs OnExecute and raises AfterExecute, in that order.
 */
using System;
using System.Windows.Input;

namespace Mivetia
{
    /// <summary>
    /// Represente la classe Command à utiliser lors de l'encapsulation dans ORM.
    /// </summary>
    public abstract class Command : ObservableObject, ICommand
    {
        #region Constantes

        public const string IsEnabled_PROPERTYNAME = "IsEnabled";
        public const string Caption_PROPERTYNAME = "Caption";
        public const string Icon_PROPERTYNAME = "Icon";
        public const string ShortCut_PROPERTYNAME = "ShortCut";

        #endregion

        #region Champ privés

        private bool _IsEnabled = true;
        private string _Caption;
        private string _Icon;
        private string _ShortCut;
        /// <summary>
        /// Null means no answer is cached yet. A cached answer holds, whatever parameter is passed,
        /// until NotifyCanExecuteChanged resets it, so conditions read in OnCanExecute need an
        /// InvalidateCanExecute call to take effect.
        /// </summary>
        private bool? _CanExecute;

        #endregion

        #region Proprietes

        public bool IsEnabled
        {
            get { return this.GetValue(() => _IsEnabled); }
            set
            {
                // The after-set callback runs only when the value really changes, so bound
                // controls re-query CanExecute only on a real toggle.
                this.SetValue(() => _IsEnabled, v => _IsEnabled = v, value, IsEnabled_PROPERTYNAME,
                    null,
                    (pn, o, n) => this.NotifyCanExecuteChanged());
            }
        }

        public string Caption
        {
            get { return this.GetValue(() => _Caption); }
            set { this.SetValue(() => _Caption, v => _Caption = v, value, Caption_PROPERTYNAME); }
        }

        public string Icon
        {
            get { return this.GetValue(() => _Icon); }
            set { this.SetValue(() => _Icon, v => _Icon = v, value, Icon_PROPERTYNAME); }
        }

        public string ShortCut
        {
            get { return this.GetValue(() => _ShortCut); }
            set { this.SetValue(() => _ShortCut, v => _ShortCut = v, value, ShortCut_PROPERTYNAME); }
        }

        #endregion

        #region Methodes de gestion d'execution

        public bool CanExecute(object parameter)
        {
            if (_CanExecute.HasValue)
                return _CanExecute.Value;
            // Evaluation short-circuits: when IsEnabled is false, AcceptExecute is not raised and
            // OnCanExecute is not called. When a handler refuses, OnCanExecute is skipped. False
            // is cached either way.
            _CanExecute = this.IsEnabled && this.NotifyAcceptExecute(parameter) && this.OnCanExecute(parameter);
            return _CanExecute.Value;
        }

        public void Execute(object parameter)
        {
            // A command that cannot run returns silently, raising neither BeforeExecute nor
            // AfterExecute.
            if (!this.CanExecute(parameter))
                return;
            this.NotifyBeforeExecute(parameter);
            this.OnExecute(parameter);
            this.NotifyAfterExecute(parameter);
        }

        protected abstract bool OnCanExecute(object p_Options);

        protected abstract void OnExecute(object p_Options);

        #endregion

        #region AcceptExecute

        public event EventHandler<AcceptExecuteCommandEventArgs> AcceptExecute;

        private bool NotifyAcceptExecute(object parameter)
        {
            if (this.AcceptExecute != null)
            {
                AcceptExecuteCommandEventArgs l_Arg = new AcceptExecuteCommandEventArgs(this, parameter);
                this.AcceptExecute(this, l_Arg);
                // Any single handler can veto, because all handlers share one args object and the
                // flag is read only after they all ran.
                if (!l_Arg.AgreeExecute)
                {
                    _CanExecute = false;
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region BeforeExecute

        public event EventHandler<BeforeExecuteCommandEventArgs> BeforeExecute;

        private void NotifyBeforeExecute(object parameter)
        {
            if (this.BeforeExecute != null)
                this.BeforeExecute(this, new BeforeExecuteCommandEventArgs(this, parameter));
        }

        #endregion

        #region AfterExecute

        public event EventHandler<AfterExecuteCommandEventArgs> AfterExecute;

        private void NotifyAfterExecute(object parameter)
        {
            if (this.AfterExecute != null)
                this.AfterExecute(this, new AfterExecuteCommandEventArgs(this, parameter));
        }

        #endregion

        #region Methodes utilitaires

        public event EventHandler CanExecuteChanged;

        protected void NotifyCanExecuteChanged()
        {
            // The cache is cleared before the event is raised, so handlers that call CanExecute
            // get a freshly computed answer.
            _CanExecute = null;
            if (this.CanExecuteChanged != null)
                this.CanExecuteChanged(this, new EventArgs());
        }

        /// <summary>
        /// Initialize la valeur du CommandExecute.
        /// </summary>
        public void InvalidateCanExecute()
        {
            NotifyCanExecuteChanged();
        }

        #endregion
    }
}
