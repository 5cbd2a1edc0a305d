/*
 * Calls the remote client.cfc component for client-level data: search by text and position, the
 * client vision, companies, towns, establishments, menu types, convives, reload details and
 * titles. The lookups without a token (search, companies, towns, establishments, menu types,
 * convives, titles) all send locale and source "solvoVio". getVision and getRechargementDetails
 * send only the token. Those two are also the only calls given an extra TimeSpan argument.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.Services
{
    internal class ClientService : IClientService
    {
        /// <summary>
        /// Longitude and latitude default to 0 when omitted, so SearchAsync("fr", "abc") sends
        /// search "abc", longitude 0 and latitude 0.
        /// </summary>
        public Task<RemoteCallResult<List<Client>>> SearchAsync(string p_locale, string p_S, double p_logitude = 0d, double p_latitude = 0d)
        {
            return Framework.Services.RemoteCallService().Call<List<Client>>("V3_00/client.cfc", "search", new
                {
                    search = p_S,
                    locale = p_locale,
                    longitude = p_logitude,
                    latitude = p_latitude,
                    source = "solvoVio"
                });
        }
        public Task<RemoteCallResult<Client>> GetVisionAsync(string p_Token)
        {
            // The TimeSpan is built from Constants.CacheService taken as minutes.
            return Framework.Services.RemoteCallService().Call<Client>(
                "V3_00/client.cfc",
                "getVision", new { token = p_Token }, TimeSpan.FromMinutes(Constants.CacheService));
        }

        /// <summary>
        /// Companies and towns take the same arguments and differ only in remote method and result
        /// type.
        /// </summary>
        public Task<RemoteCallResult<List<Company>>> GetCompaniesAsync(int p_ClientId, string p_Locale)
        {
            return Framework.Services.RemoteCallService().Call<List<Company>>(
                "V3_00/client.cfc",
                "getCompanies",
                new { idClient = p_ClientId, locale = p_Locale, source = "solvoVio" });
        }

        public Task<RemoteCallResult<List<Ville>>> GetVillesAsync(int p_ClientId, string p_Locale)
        {
            return Framework.Services.RemoteCallService().Call<List<Ville>>(
                "V3_00/client.cfc",
                "getVilles",
                new { idClient = p_ClientId, locale = p_Locale, source = "solvoVio" });
        }

        /// <summary>
        /// Here the town id is a string sent as ville, while GetTypeMenusAsync takes an int town id
        /// sent as idVille.
        /// </summary>
        public Task<RemoteCallResult<List<Etablissement>>> GetEtablissements(string p_VilleId, string p_Locale, int p_ClientId)
        {
            return Framework.Services.RemoteCallService().Call<List<Etablissement>>(
                "V3_00/client.cfc",
                "getEtablissements", new
                {
                    idClient = p_ClientId,
                    ville = p_VilleId,
                    locale = p_Locale,
                    source = "solvoVio"
                });
        }

        /// <summary>
        /// Menu types are keyed by town and establishment only; no client id is sent.
        /// </summary>
        public Task<RemoteCallResult<List<TypeMenu>>> GetTypeMenusAsync(int p_VilleId, string p_EcoleId, string p_Locale)
        {
            return Framework.Services.RemoteCallService().Call<List<TypeMenu>>(
                "V3_00/client.cfc",
                "getTypeMenus", new
                {
                    idVille = p_VilleId,
                    etablissement = p_EcoleId,
                    locale = p_Locale,
                    source = "solvoVio"
                });
        }

        /// <summary>
        /// Convives are filtered by client, restaurant zone and establishment.
        /// </summary>
        public Task<RemoteCallResult<List<Convive>>> GetConvivesAsync(int p_ClientId, string p_Locale, string p_ZoneRestaurationId, string p_Etablissement)
        {
            return Framework.Services.RemoteCallService().Call<List<Convive>>(
                "V3_00/client.cfc",
                "getConvives", new
                {
                    idClient = p_ClientId,
                    zoneRestaurationId = p_ZoneRestaurationId,
                    etablissement = p_Etablissement,
                    source = "solvoVio",
                    locale = p_Locale
                });
        }

        public Task<RemoteCallResult<RechargementSMSDetails>> GetRechargementDetailsAsync(string p_Token)
        {
            // Unlike getVision, the extra TimeSpan here is fixed at five minutes.
            return Framework.Services.RemoteCallService().Call<RechargementSMSDetails>(
                "V3_00/client.cfc",
                "getRechargementDetails",
                new
                {
                    token = p_Token
                },
                TimeSpan.FromMinutes(5));
        }

        /// <summary>
        /// Titles depend only on locale, with no token or client id.
        /// </summary>
        public Task<RemoteCallResult<List<Title>>> GetTitlesAsync(string p_Locale)
        {
            return Framework.Services.RemoteCallService().Call<List<Title>>("V3_00/client.cfc", "getTitles", new
            {
                locale = p_Locale,
                source = "solvoVio"
            });
        }
    }
}
