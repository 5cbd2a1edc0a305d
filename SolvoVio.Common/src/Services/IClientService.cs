/*
 * Declares the lookups that build a client context: client search and vision, companies, cities,
 * menu types, guests, titles and establishments, along with top-up details.
 */
namespace SolvoVio.Common.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    /// <summary>
    /// Most lookups here take a client or city id plus a locale and need no session token.
    /// GetVisionAsync and GetRechargementDetailsAsync are the only ones keyed by a token.
    /// </summary>
    public interface IClientService
    {
        //Client
        Task<RemoteCallResult<Client>> GetVisionAsync(string p_Token);
        /// <summary>
        /// Longitude and latitude both default to 0 when the caller has no position.
        /// </summary>
        Task<RemoteCallResult<List<Client>>> SearchAsync(string p_locale, string p_S, double p_logitude = 0, double p_latitude = 0);

        //Company
        Task<RemoteCallResult<List<Company>>> GetCompaniesAsync(int p_ClientId, string p_Locale);

        //Ville
        Task<RemoteCallResult<List<Ville>>> GetVillesAsync(int p_ClientId, string p_Locale);

        //TypeMenu
        Task<RemoteCallResult<List<TypeMenu>>> GetTypeMenusAsync(int p_VilleId, string p_EcoleId, string p_Locale);

        // Rechargement
        Task<RemoteCallResult<RechargementSMSDetails>> GetRechargementDetailsAsync(string p_Token);

        //Convives
        Task<RemoteCallResult<List<Convive>>> GetConvivesAsync(int p_ClientId, string p_Locale, string p_ZoneRestaurationId, string p_Etablissement);

        //Titres
        Task<RemoteCallResult<List<Title>>> GetTitlesAsync(string p_Locale);

        //Etablissements
        Task<RemoteCallResult<List<Etablissement>>> GetEtablissements(string p_VilleId, string p_Locale, int p_ClientId);
    }
}
