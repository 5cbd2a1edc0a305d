using Mivetia;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;


namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the personal information editing screen; edited values sit beside the previous
    /// ones so a change can be detected before sending.
    /// </summary>
    public interface IPersonalInformationViewModel : IViewModel, IObservableObject
    {
        //Site sélectionné
        ClientViewModel CurrentSite { get; set; }

        /// <summary>
        /// Items backing the title drop-down; CurrentSeletedTitleIndex indexes into this
        /// collection.
        /// </summary>
        ObservableCollection<TitleItemViewModel> TitleCollection { get; }

        //Index du titre dans la liste déroulante correspondante
        int CurrentSeletedTitleIndex { get; set; }

        //ID du titre de l'utilisateur (dans les données renvoyé par le webservice)
        int TitleIdUser { get; set; }

        //Email currently edited
        string EmailUser { get; set; }
        //Firstname currently edited
        string FirstNameUser { get; set; }
        //LastName currently edited
        string LastNameUser { get; set; }

        // Previous email
        string OldEmailUser { get; set; }

        // Previous first name
        string OldFirstNameUser { get; set; }

        // Previous last name
        string OldLastNameUser { get; set; }

        // Has user accepted to receive marketing emails
        bool AcceptedMarketingConditions { get; set; }

        bool ShowPaymentMethod { get; set; }

        // Marketing option update command
        IDelegateCommand AcceptedMarketingCommand { get; }

        // Command to update user's Personal Infos
        IDelegateCommand UpdateUserInfoCommand { get; }

        /// <summary>
        /// Loads the screen data; the returned flag reports whether preparation succeeded.
        /// </summary>
        Task<bool> PrepareViewModel();
    }
}
