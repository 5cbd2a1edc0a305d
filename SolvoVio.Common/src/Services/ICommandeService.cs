/*
 * Declares the ordering calls for a restaurant zone: starting, checking and ending an order
 * session, building the basket, confirming or cancelling, and reading order history and available
 * days.
 */
namespace SolvoVio.Common.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;
    public interface ICommandeService
    {
        /// <summary>
        /// Orders are addressed by token and zone id, so one user can have an order per zone.
        /// </summary>
        Task<RemoteCallResult<Commande>> GetCommandeAsync(string p_Token, string p_ZoneRestaurationId);

        Task<RemoteCallResult<List<HistoriqueCommande>>> GetHistoriqueAsync(string p_Token, string p_FilterZoneRestaurationId, string p_CommandeStatut);

        Task<RemoteCallResult<HistoriqueCommande>> GetHistoriqueCommandeAsync(string p_Token, string p_CommandeId);

        Task<RemoteCallResult<List<Day>>> GetCommandeDaysAsync(string p_Token, string p_ZoneRestaurationId, string p_Date);

        /// <summary>
        /// Article ids travel as one string, with the delimiter that separates them sent alongside.
        /// RemoveFormuleAsync takes the same shape.
        /// </summary>
        Task<RemoteCallResult> AddFormuleAsync(string p_Token, string p_ZoneRestaurationId, int p_FormuleId, string p_ListArticleId, string p_Delimiter);

        Task<RemoteCallResult> SetArticleQuantiteAsync(string p_Token, string p_ZoneRestaurationId, string p_ArticleId, int p_Quantite);

        Task<RemoteCallResult> RemoveFormuleAsync(string p_Token, string p_ZoneRestaurationId, int p_FormuleId, string p_ListArticleId, string p_Delimiter);
        
        /// <summary>
        /// Confirming needs the payment mean, pickup slot, pickup point and card ids, and it
        /// returns a double.
        /// </summary>
        Task<RemoteCallResult<double>> ConfirmCommandeAsync(string p_Token, string p_ZoneRestaurationId, string p_ZRMoyenPaiementLogicValue, int p_retraitHoraireId, int p_retraitPointId, int p_UserCarteId);

        /// <summary>
        /// The order id is an int here but a string in GetHistoriqueCommandeAsync.
        /// </summary>
        Task<RemoteCallResult> CancelCommandeAsync(string p_Token, int p_CommandeId);

        Task<RemoteCallResult> StartCommandeAsync(StartCommandeRequest p_StartCommandeRequest);
        Task<RemoteCallResult> KillCommandeAsync(string p_Token, string p_ZoneRestaurationId);
        Task<RemoteCallResult> CheckCommandeStart(string p_Token, string p_ZoneRestaurationId);
    }
}
