/*
 * Fetches current news for an int client id and a token from V3_00/news.cfc, passing a
 * Constants.CacheService duration in minutes with the call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.Services
{
    class NewsService : INewsService
    {
        public Task<RemoteCallResult<List<News>>> GetCurrentNewsAsync(int p_clientId, string p_Token)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<List<News>>("V3_00/news.cfc", "getCurrentNews",
                new { p_clientId, p_Token }, TimeSpan.FromMinutes(Constants.CacheService));
        }
    }
}
