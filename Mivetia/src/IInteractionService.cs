using System.Threading.Tasks;
using Mivetia.Alerts;

namespace Mivetia
{
    /// <summary>
    /// Interactions avec l'utilisateur : pages (ouvrir, fermer, remplacer), messages et
    /// confirmations. Une interaction est nommée par le nom de l'interface de sa vue, par exemple
    /// "IContactView" ; le contexte donné devient le BindingContext de la vue.
    /// </summary>
    public interface IInteractionService
    {
        string ThemeNameValue { get; set; }

        double DeviceWidth { get; }

        /// <summary>
        /// Ouvre la vue par-dessus la page courante. La tâche se termine à la fermeture de la vue.
        /// </summary>
        Task Open(string interactionName, object context = null);

        Task Open<TInteraction>(object context = null);

        /// <summary>
        /// Ouvre la vue par-dessus la page courante ; la tâche se termine quand la vue est affichée.
        /// </summary>
        Task Navigate(string interactionName, bool animation, object context = null);

        /// <summary>
        /// Remplace la page racine par la page donnée.
        /// </summary>
        void Set(object page, object context = null);

        /// <summary>
        /// Replaces the root page by the view. stackLess gives the status bar style of the new
        /// root; without overlapCurrentPage, the pages opened over the current root are closed
        /// (their Open tasks end as canceled) instead of being left under the new root.
        /// </summary>
        void Set(string interactionName, object context = null, bool stackLess = false, bool overlapCurrentPage = false);

        void Set<TInteraction>(object context = null, bool stackLess = false);

        /// <summary>
        /// Ferme la page courante.
        /// </summary>
        void Close();

        void Close(int numberOfCloseToPerform);

        /// <summary>
        /// Closes redirectPageIndex pages, then opens the named interaction with its context, if
        /// one is given.
        /// </summary>
        Task Close(bool animation, int redirectPageIndex = 0, string interactionName = null, object context = null);

        void Close<TResult>(TResult result, bool animation = true);

        void CloseAll();

        Task<bool> IsNavigationStackEmpty();

        /// <summary>
        /// Message shown over the current page for duration seconds.
        /// </summary>
        Task Alert(string title, string text, int duration = 3, AlertType alertType = default(AlertType), string background = "#ffffff", string borderColor = "#000000");

        Task Alert(string title, string text, AlertType alertType);

        Task Alert(string title, string text, DialogMessageType type);

        /// <summary>
        /// Message box that the user closes with its button.
        /// </summary>
        Task Alert(string title, string text, MessageBoxButton button);

        Task<bool> Confirm(string title, string text);

        void ViewSecondBurger(IViewModel viewModel);

        void RemoveSecondBurger(object currentPage);

        void ChangeStatusBarStyle(bool changeStatusBarColor);

        void SetPhoneDimensions(double width, double height);
    }

    /// <summary>
    /// Type d'un message (icône et style).
    /// </summary>
    public enum AlertType
    {
        Default,
        None,
        Plain,
        Info,
        Error,
        Success,
        /// <summary>
        /// Ancienne orthographe de Success.
        /// </summary>
        Sucess = Success,
        Warning,
        Alert,
        ALERT,
        OK,
        AlertOkModel,
        Confirm,
        Popup,
        Notify,
        SOLVOVIO_VALIDATION
    }

    /// <summary>
    /// Statuts de message, donnés comme durée d'affichage.
    /// </summary>
    public static class AlertStatus
    {
        public const int ALERT_OK = 3;
    }

    /// <summary>
    /// Durées d'affichage des messages, en secondes.
    /// </summary>
    public static class MessageDuration
    {
        public const int MEDIUM = 3;
    }

    /// <summary>
    /// Type d'un message de dialogue.
    /// </summary>
    public enum DialogMessageType
    {
        Error
    }

    /// <summary>
    /// Résultat d'une interaction.
    /// </summary>
    public interface IInteractionResult
    {
        bool IsCanceled { get; }
    }

    public interface IInteractionResult<T> : IInteractionResult
    {
        T Result { get; }
    }

    public class InteractionResult : IInteractionResult
    {
        public InteractionResult(bool p_IsCanceled)
        {
            IsCanceled = p_IsCanceled;
        }

        public bool IsCanceled { get; private set; }
    }

    public class InteractionResult<T> : InteractionResult, IInteractionResult<T>
    {
        public InteractionResult(T p_Result, bool p_IsCanceled)
            : base(p_IsCanceled)
        {
            Result = p_Result;
        }

        public T Result { get; private set; }
    }
}

namespace Mivetia.Alerts
{
    /// <summary>
    /// Boutons d'une boîte de message.
    /// </summary>
    public enum MessageBoxButton
    {
        OK
    }
}
