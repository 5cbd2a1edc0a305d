using SolvoVio.Common.Models;
using Mivetia;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for one child (guest) linked to a user account, edited in add or edit mode.
    /// </summary>
    public interface IEnfantViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        ///     Id du Client sur lequel nous sommes
        /// </summary>
        int ClientId { get; set; }

        /// <summary>
        ///     Id du convive associe au user courant
        /// </summary>
        string ConviveId { get; set; }

        /// <summary>
        ///     Label pour le name du enfant: Prenom
        /// </summary>
        string LabelConvive { get; set; }

        /// <summary>
        ///     Label pour le cue de la ville
        /// </summary>
        string LabelZoneRestauration { get; set; }

        /// <summary>
        ///     Collection de Convive disponbile
        /// </summary>
        ObservableCollection<ConviveViewModel> ConvivesItems { get; }

        /// <summary>
        ///     Site ou le user travaille
        /// </summary>
        ClientViewModel CurrentClient { get; set; }

        /// <summary>
        ///     Id de l'enfant courant
        /// </summary>
        int EnfantId { get; set; }

        /// <summary>
        ///     Nom de l'etablissement/ecole courant s'il y en a un
        /// </summary>
        string NameEtablissement { get; set; }

        /// <summary>
        ///     Type menu/Profil du convive courant
        /// </summary>
        string NameTypeMenu { get; set; }

        /// <summary>
        ///     Prenom du convive courant
        /// </summary>
        string Prenom { get; set; }

        /// <summary>
        ///     Id de l'etablissement/ecole associe au convive courant
        /// </summary>
        string EtablissementId { get; set; }

        /// <summary>
        ///     Collection des etablissements/ecoles disponible apres le click sur une ville du site
        /// </summary>
        ObservableCollection<EtablissementViewModel> EtablissementItems { get; }

        /// <summary>
        ///     Id du type menu/profil associee au user courant
        /// </summary>
        int TypeMenuId { get; set; }

        /// <summary>
        ///     Collection de type menu/profil disponble apres le click sur une ville du site
        /// </summary>
        ObservableCollection<TypeMenuViewModel> TypeMenuItems { get; }

        /// <summary>
        ///     Id Ville associe a l'etablissement courant
        /// </summary>
        int VilleId { get; set; }

        /// <summary>
        ///     Collection de ville affectee au client courant
        /// </summary>
        ObservableCollection<VilleViewModel> VilleItems { get; }

        /// <summary>
        ///     Zone de restauration courante
        /// </summary>
        string ZoneRestaurationId { get; set; }

        /// <summary>
        ///     Collection de zone de restaurants disponibles apres le click sur une ville du site
        /// </summary>
        ObservableCollection<ItemZRViewModel> ZRItems { get; }

        /// <summary>
        ///     Prepare a creer un nouvel enfant pour un client
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        Task PrepareForAdd(int clientId);

        /// <summary>
        ///     Prepare pour la modification de l'enfant courant
        /// </summary>
        /// <returns></returns>
        Task PrepareForEdit();

        /// <summary>
        ///     Annulation de toute action
        /// </summary>
        void CancelEdit();

        /// <summary>
        ///     Prepare pour la page de creation : ajout d'enfants
        /// </summary>
        /// <param name="pEnfant"></param>
        /// <param name="pClientId"></param>
        void PrepareForPageEdit(UserMenu pEnfant, int pClientId);
        /// <summary>
        /// Starts the background work of this view model; pair each call with StopWork.
        /// </summary>
        void DoWork();
        /// <summary>
        /// Stops the work started by DoWork; call it when leaving the page so it does not keep
        /// running.
        /// </summary>
        void StopWork();

    }
}
