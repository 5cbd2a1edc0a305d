/*
 * Wraps the remote Commande component at V3_00/Commande.cfc. Each method forwards its arguments
 * unchanged, as an anonymous object, to RemoteCallService().Call and returns that task without
 * awaiting it. No state is kept between calls, and every call carries the caller's token. Methods
 * that return RemoteCallResult<T> ask Call for a typed payload and the rest use the untyped
 * overload. None passes the cache duration that some other services here supply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.Services
{
    /// <summary>
    /// The anonymous objects below take their member names from the parameter names, so renaming a
    /// parameter such as p_Token also renames the argument handed to Call.
    /// </summary>
    class CommandeService : ICommandeService
    {


        /// <summary>
        /// AddFormuleAsync and RemoveFormuleAsync send the same five arguments to addFormule and
        /// removeFormule. p_ListArticleId travels as one string together with the p_Delimiter sent
        /// beside it.
        /// </summary>
        public Task<RemoteCallResult> AddFormuleAsync(string p_Token, string p_ZoneRestaurationId, int p_FormuleId, string p_ListArticleId, string p_Delimiter)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Commande.cfc", "addFormule",
                new {
                    p_Token,
                    p_ZoneRestaurationId,
                    p_FormuleId,
                    p_ListArticleId,
                    p_Delimiter

                });
        }

        public Task<RemoteCallResult> CancelCommandeAsync(string p_Token, int p_CommandeId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Commande.cfc", "cancelCommande",
                new {
                    p_Token, 
                    p_CommandeId
                }
                );
        }

        /// <summary>
        /// Calls the remote method saveCommande, not one named after Confirm, and asks for a double
        /// payload. The pickup slot, pickup point and user card ids go as ints, while the payment
        /// mode goes as a string value.
        /// </summary>
        public Task<RemoteCallResult<double>> ConfirmCommandeAsync(string p_Token, string p_ZoneRestaurationId, string p_ZRMoyenPaiementLogicValue, int p_RetraitHoraireId, int p_RetraitPointId, int p_UserCarteId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<double>("V3_00/Commande.cfc", "saveCommande",
                new 
                {
                    p_Token,
                    p_ZoneRestaurationId,
                    p_ZRMoyenPaiementLogicValue,
                    p_RetraitHoraireId,
                    p_RetraitPointId,
                    p_UserCarteId
                }
                );
        }

        /// <summary>
        /// Arguments here come from a request object, so the members that reach Call are named
        /// Token, ZoneRestaurationId, DateCommande and so on, without the p_ prefix used elsewhere
        /// in this class. ListArticleId and ListQuantite share the one Delimiter.
        /// </summary>
        public Task<RemoteCallResult> StartCommandeAsync(StartCommandeRequest p_StartCommandeRequest)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Commande.cfc", "startCommande",
                new
                {
                    p_StartCommandeRequest.Token ,
                    p_StartCommandeRequest.ZoneRestaurationId,
                    p_StartCommandeRequest.DateCommande,
                    p_StartCommandeRequest.ListArticleId,
                    p_StartCommandeRequest.ListQuantite,
                    p_StartCommandeRequest.Delimiter
                });
        }

        public Task<RemoteCallResult<SolvoVio.Common.Models.Commande>> GetCommandeAsync(string p_Token, string p_ZoneRestaurationId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<SolvoVio.Common.Models.Commande>("V3_00/Commande.cfc", "getCommande",
                new
                {
                    p_Token,
                    p_ZoneRestaurationId
                });
        }

        public Task<RemoteCallResult<List<HistoriqueCommande>>> GetHistoriqueAsync(string p_Token, string p_FilterZoneRestaurationId, string p_CommandeStatut)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<List<HistoriqueCommande>>("V3_00/Commande.cfc", "getHistoriqueCommandes",
                new
                {
                    p_Token,
                    p_FilterZoneRestaurationId,
                    p_CommandeStatut
                });
        }

        /// <summary>
        /// The order id goes as a string here, while CancelCommandeAsync takes it as an int.
        /// </summary>
        public Task<RemoteCallResult<HistoriqueCommande>> GetHistoriqueCommandeAsync(string p_Token, string p_CommandeId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<HistoriqueCommande>("V3_00/Commande.cfc", "getHistoriqueCommande",
                new
                {
                    p_Token,
                    p_CommandeId
                });
        }

        /// <summary>
        /// Asks for the Day list of one zone; the date is passed through as the caller's string,
        /// untouched.
        /// </summary>
        public Task<RemoteCallResult<List<Day>>> GetCommandeDaysAsync(string p_Token, string p_ZoneRestaurationId, string p_Date)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<List<Day>>("V3_00/Commande.cfc", "getCommandeDays",
                new
                {
                    p_Token,
                    p_ZoneRestaurationId,
                    p_Date
                });
        }

        /// <summary>
        /// Targets the zone's order by zone id rather than by order id, unlike CancelCommandeAsync,
        /// which names a CommandeId.
        /// </summary>
        public Task<RemoteCallResult> KillCommandeAsync(string p_Token, string p_ZoneRestaurationId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Commande.cfc", "killCommande",
                new
                {
                    p_Token,
                    p_ZoneRestaurationId
                });
        }

        public Task<RemoteCallResult> RemoveFormuleAsync(string p_Token, string p_ZoneRestaurationId, int p_FormuleId, string p_ListArticleId, string p_Delimiter)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Commande.cfc", "removeFormule",
                new
                {
                    p_Token,
                    p_ZoneRestaurationId,
                    p_FormuleId,
                    p_ListArticleId,
                    p_Delimiter
                });
        }

        /// <summary>
        /// Sets one article's quantity in the zone's order. The article id goes as a string and the
        /// quantity as an int, with no range check here.
        /// </summary>
        public Task<RemoteCallResult> SetArticleQuantiteAsync(string p_Token, string p_ZoneRestaurationId, string p_ArticleId, int p_Quantite)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Commande.cfc", "setArticleQuantite",
                 new
                 {
                     p_Token,
                     p_ZoneRestaurationId,
                     p_ArticleId,
                     p_Quantite
                 });
        }

        /// <summary>
        /// Returns a Task like the others despite lacking the Async suffix, so the caller still has
        /// to await it to see the result of checkCommandeStart.
        /// </summary>
        public Task<RemoteCallResult> CheckCommandeStart(string p_Token, string p_ZoneRestaurationId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Commande.cfc", "checkCommandeStart",
                new
                {
                    p_Token,
                    p_ZoneRestaurationId
                }
            );
        }
    }
}
