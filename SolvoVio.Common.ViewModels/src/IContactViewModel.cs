/*
 * Declares what a contact page binds to: a selected restaurant zone, text and image fields for the
 * zone and its manager, commands to open a dialer or an email, review flags, and one preparation
 * call.
 */
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Internal, so only code in this assembly can implement or use it.
    /// </summary>
    internal interface IContactViewModel : IViewModel, IObservableObject
    {
        HomeZRViewModel SelectedHomeZr { get; set; }
        string ClientNomFormated { get; set; }
        string GerantImage { get; set; }
        string ZrNom { get; set; }
        string ZrDescription { get; set; }
        string ZrOpeningHours { get; set; }
        string ZrImage { get; set; }
        string GerantMail { get; set; }
        string GerantNom { get; set; }
        string GerantPrenom { get; set; }
        string GerantTelephone { get; set; }
        IDelegateCommand OpenDialerCommand { get; }
        IDelegateCommand OpenEmailCommand { get; }
        string ZrContactText { get; set; }
        string GerantMobile { get; set; }
        bool IsVisibleGerantMobile { get; set; }
        bool AvisAccessible { get; set; }
        string AvisQuestionLabel { get; set; }
        void PrepareContactVm();
    }
}
