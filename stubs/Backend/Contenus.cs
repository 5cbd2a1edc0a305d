// Stand-in for V3_00/Avis.cfc, sondage.cfc, FluxInfo.cfc, news.cfc, Page.cfc, fluidite.cfc and
// Notification.cfc: reviews, surveys and their answers, the news feed and its reactions, editorial
// pages, crowding by time of day, and the push set-up.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Backend
{
    static class Contenus
    {
        public static void Map(Dictionary<string, Func<Call, object>> r)
        {
            r["Avis.getAvis"] = c => { var s = c.Session(); return c.State.Avis.Where(a => a.UserId == s.UserId && a.ClientId == s.ClientId).OrderByDescending(a => a.Creation).Select(a => Avis(c, a)).ToList(); };
            r["Avis.getAvisById"] = c => { var s = c.Session(); return Avis(c, c.State.Avis.FirstOrDefault(a => a.Id == c.I("avisId") && a.UserId == s.UserId) ?? throw new WsException("AvisNotFoundException", "Cet avis est introuvable.")); };
            r["Avis.getAvisThemesPrincipal"] = c => { c.Session(); return Themes(c).Select(t => new { atpid = (int)t["atpid"], atpl = (string)t["atpl"] }).ToList(); };
            r["Avis.getAvisThemesSecondaire"] = c => { c.Session(); return Themes(c).FirstOrDefault(t => (int)t["atpid"] == c.I("themePrincipalId"))?["s"]?.DeepClone() ?? new JsonArray(); };
            r["Avis.listAvisTendances"] = c => { c.Session(); return c.State.Seed["avisTendances"].DeepClone(); };
            r["Avis.postAvis"] = PostAvis;
            r["sondage.getCurrentQuestions"] = GetCurrentQuestions;
            r["sondage.sendReponse"] = SendReponse;
            r["FluxInfo.getCurrentFluxInfo"] = c => Flux(c, c.Session("Token"), true);
            r["FluxInfo.getHistoriqueFluxInfo"] = c => Flux(c, c.Session("p_Token"), false);
            r["FluxInfo.addFluxInfoLike"] = c => React(c, "LIKE", true);
            r["FluxInfo.removeFluxInfoLike"] = c => React(c, "LIKE", false);
            r["FluxInfo.addFluxInfoDislike"] = c => React(c, "DISLIKE", true);
            r["FluxInfo.removeFluxInfoDislike"] = c => React(c, "DISLIKE", false);
            r["news.getCurrentNews"] = GetCurrentNews;
            r["Page.getPagesMap"] = c => c.Site(c.Session("p_Token")).Data["pages"]?.DeepClone() ?? new JsonObject { ["m"] = new JsonArray(), ["t"] = new JsonArray(), ["b"] = new JsonArray() };
            r["fluidite.getFluidite"] = GetFluidite;
            r["Notification.addUserPortail"] = c => { c.User(c.Session("p_Token")).PushRegistered = true; return null; };
            r["Notification.getNotificationBatchConfig"] = GetNotificationBatchConfig;
        }

        static IEnumerable<JsonObject> Themes(Call c) => c.State.Seed["avisThemes"].AsArray().OfType<JsonObject>();

        static object Avis(Call c, AvisRecord a)
        {
            var site = c.State.Site(a.ClientId);
            var tendance = c.State.Seed["avisTendances"].AsArray().OfType<JsonObject>().FirstOrDefault(t => (string)t["atlv"] == a.Tendance);
            var theme = Themes(c).FirstOrDefault(t => (int)t["atpid"] == a.ThemePrincipalId);
            var sousTheme = theme?["s"]?.AsArray().OfType<JsonObject>().FirstOrDefault(t => (int)t["atsid"] == a.ThemeSecondaireId);
            bool repondu = !string.IsNullOrEmpty(a.Reponse);
            return new
            {
                aid = a.Id,
                ac = a.Contenu,
                ar = a.Reponse,
                acdt = BackendState.Raw(a.Creation),
                acdtfmt = BackendState.Fmt(a.Creation),
                @as = new { aslv = repondu ? "ANSWERED" : "ANSWER_WAITING", asl = repondu ? "Répondu" : "En attente de réponse" },
                at = tendance?.DeepClone(),
                atp = theme == null ? null : new { atpid = (int)theme["atpid"], atpl = (string)theme["atpl"] },
                as1l = (string)sousTheme?["atsl"],
                as2l = a.ZoneId == null ? null : (string)site.Zone(a.ZoneId)?["zrn"],
                as3l = a.RecetteId == null ? null : (string)c.State.Recettes.GetValueOrDefault(a.RecetteId)?["rlc"],
            };
        }

        static object PostAvis(Call c)
        {
            var s = c.Session();
            var site = c.Site(s);
            if (!c.State.Seed["avisTendances"].AsArray().Any(t => (string)t["atlv"] == c.S("tendance")))
                throw new WsException("AvisException", "Veuillez choisir votre humeur.");
            if (string.IsNullOrWhiteSpace(c.S("contenu")))
                throw new WsException("AvisException", "Votre message est vide.");
            var theme = c.NI("themePrincipalId") is int tp ? Themes(c).FirstOrDefault(t => (int)t["atpid"] == tp) ?? throw new WsException("AvisException", "Thème inconnu.") : null;
            int? sousTheme = c.NI("themeSecondaireId");
            if (sousTheme.HasValue && (theme == null || !theme["s"].AsArray().Any(t => (int)t["atsid"] == sousTheme)))
                throw new WsException("AvisException", "Sous-thème inconnu.");
            var zone = string.IsNullOrEmpty(c.S("zoneRestaurationId")) ? null : Catalogue.ZoneOf(site, c.S("zoneRestaurationId"));
            var recette = string.IsNullOrEmpty(c.S("recetteId")) ? null : (string)Catalogue.Seed(c.State, c.S("recetteId"))["rid"];
            c.State.Avis.Add(new AvisRecord
            {
                Id = c.State.Next(), UserId = s.UserId, ClientId = s.ClientId, Tendance = c.S("tendance"), Contenu = c.S("contenu").Trim(),
                ThemePrincipalId = (int?)theme?["atpid"], ThemeSecondaireId = sousTheme, ZoneId = (string)zone?["zrid"],
                SourceDonnee = c.S("sourceDonnee"), RecetteId = recette, DateRepas = c.S("date"), Creation = DateTime.Now,
            });
            return null;
        }

        static JsonObject Sondage(Site site, JsonObject q) => new JsonObject
        {
            ["sid"] = (int)q["sid"],
            ["stid"] = (int)q["stid"],
            ["stlv"] = (string)q["stlv"],
            ["st"] = (string)q["st"],
            ["zr"] = new JsonArray((q["zr"] as JsonArray ?? new JsonArray()).Select(id => site.Zone((string)id)).Where(z => z != null).Select(z => (JsonNode)Catalogue.Zone(z, DateTime.Today)).ToArray()),
            ["p"] = q["p"]?.DeepClone() ?? new JsonArray(),
        };

        static object GetCurrentQuestions(Call c)
        {
            var site = c.Site(c.Session("Token"));
            var exclues = UserPortail.Split(c.S("ListExcludedSondageId"), string.IsNullOrEmpty(c.S("Delimiter")) ? "," : c.S("Delimiter")).ToHashSet();
            return site.List("sondages").Where(q => !exclues.Contains(((int)q["sid"]).ToString())).Select(q => Sondage(site, q)).ToList();
        }

        /// <summary>Records an answer (no token is sent): "1"/"0" for a question or survey, a proposition id for a vote.</summary>
        static object SendReponse(Call c)
        {
            var id = c.I("SondageId");
            var q = c.State.Sites.SelectMany(s => s.List("sondages")).FirstOrDefault(x => (int)x["sid"] == id)
                ?? throw new WsException("SondageNotFoundException", "Ce sondage n'est plus en cours.");
            var valeur = c.S("Valeur");
            bool ok = (string)q["stlv"] == "VOTE"
                ? (q["p"] as JsonArray ?? new JsonArray()).Any(p => (string)p["pid"] == valeur)
                : valeur == "1" || valeur == "0";
            if (!ok) throw new WsException("SondageException", "Réponse invalide.");
            var zone = c.S("ZoneRestaurationId");
            if (!string.IsNullOrEmpty(zone) && q["zr"] is JsonArray zones && zones.Count > 0 && !zones.Any(z => (string)z == zone))
                throw new WsException("SondageException", "Ce sondage ne concerne pas ce restaurant.");
            c.State.Reponses.Add(new SondageReponse { SondageId = id, SondageTypeId = c.I("SondageTypeId"), ZoneId = zone, Valeur = valeur, Date = DateTime.Now });
            return null;
        }

        static object Flux(Call c, Session s, bool courant)
        {
            var user = c.User(s);
            var delimiter = string.IsNullOrEmpty(c.S("Delimiter")) ? "," : c.S("Delimiter");
            var news = UserPortail.Split(c.S("ListExcludedNewsId"), delimiter).Select(id => "NEWS_" + id).ToHashSet();
            var sondages = UserPortail.Split(c.S("ListExcludedSondageId"), delimiter).Select(id => "SONDAGE_" + id).ToHashSet();
            return c.Site(s).List("flux")
                .Where(f => !courant || ((bool?)f["courant"] ?? true))
                .Where(f => !news.Contains((string)f["ficid"]) && !sondages.Contains((string)f["ficid"]))
                .Select(f =>
                {
                    var o = f.DeepClone().AsObject();
                    o.Remove("courant");
                    o.Remove("j");
                    user.Reactions.TryGetValue((string)f["ficid"], out var reaction);
                    o["fiili"] = reaction == "LIKE";
                    o["fiidi"] = reaction == "DISLIKE";
                    return o;
                }).ToList();
        }

        static object React(Call c, string reaction, bool add)
        {
            var s = c.Session("p_Token");
            var id = c.S("p_FluxInfoComposedId");
            var item = c.Site(s).List("flux").FirstOrDefault(f => (string)f["ficid"] == id)
                ?? throw new WsException("FluxInfoNotFoundException", "Cette information n'est plus disponible.");
            var user = c.User(s);
            if (add)
            {
                if (!((bool?)item[reaction == "LIKE" ? "fiil" : "fiid"] ?? false))
                    throw new WsException("FluxInfoException", "Cette information ne peut pas recevoir cet avis.");
                user.Reactions[id] = reaction;
            }
            else if (user.Reactions.TryGetValue(id, out var current) && current == reaction)
                user.Reactions.Remove(id);
            return null;
        }

        static object GetCurrentNews(Call c)
        {
            var s = c.Session("p_Token");
            var site = c.State.Site(c.NI("p_clientId") is int id && id != 0 ? id : s.ClientId);
            return site.List("flux").Where(f => ((string)f["ficid"]).StartsWith("NEWS_") && ((bool?)f["courant"] ?? true)).Select(f =>
            {
                var debut = DateTime.Today.AddDays((int?)f["j"] ?? 0);
                var fin = debut.AddDays(30);
                return new
                {
                    newsId = ((string)f["ficid"]).Substring(5),
                    newsTitle = (string)f["fit"],
                    newsContent = (string)f["fic"],
                    newsLink = (string)f["fil"],
                    newsImageURL = (string)f["fiiu"],
                    newsDateDebut = BackendState.Raw(debut),
                    newsDateFin = BackendState.Raw(fin),
                    newsDateDebutFormat = BackendState.Fmt(debut),
                    newsDateFinFormat = BackendState.Fmt(fin),
                };
            }).ToList();
        }

        /// <summary>Crowding of the zone at now + DiffMinutes, read from its curve by quarter hour (UNKNOW when closed or not measured).</summary>
        static object GetFluidite(Call c)
        {
            var s = c.Session("Token");
            var site = c.Site(s);
            var zoneId = c.S("ZoneRestaurationId");
            var zone = site.Zone(zoneId);
            var at = DateTime.Now.AddMinutes(c.I("DiffMinutes"));
            var debut = at.Date.AddMinutes(Math.Floor(at.TimeOfDay.TotalMinutes / 15) * 15);
            var type = c.S("FluidityZoneTypeLogicValue");
            var courbes = zone?["fluidite"] as JsonObject;
            var courbe = courbes == null ? null : !string.IsNullOrEmpty(type) && courbes[type] is JsonObject t ? t : courbes.Select(kv => kv.Value).OfType<JsonObject>().FirstOrDefault();
            string valeur = "UNKNOW";
            if (courbe != null && zone["zrho"] is JsonNode ho && zone["zrhf"] is JsonNode hf
                && at >= BackendState.At(at, (string)ho) && at < BackendState.At(at, (string)hf))
                valeur = courbe.Where(kv => TimeSpan.Parse(kv.Key) <= at.TimeOfDay).OrderBy(kv => TimeSpan.Parse(kv.Key)).Select(kv => (string)kv.Value).LastOrDefault() ?? "UNKNOW";
            return new
            {
                fdd = BackendState.Raw(debut),
                fddfmt = BackendState.Fmt(debut),
                fdf = BackendState.Raw(debut.AddMinutes(15)),
                fdffmt = BackendState.Fmt(debut.AddMinutes(15)),
                fv = valeur,
                fztlv = string.IsNullOrEmpty(type) ? courbes?.Select(kv => kv.Key).FirstOrDefault() : type,
                zrid = zoneId,
            };
        }

        /// <summary>The push SDK keys, for a request signed with SHA-256 of os, app name, date and the notification key.</summary>
        static object GetNotificationBatchConfig(Call c)
        {
            var key = (string)c.State.Seed["hashKeys"]["notification"];
            if (!BackendState.HashMatches(c.S("Hash"), new[] { $"os={c.S("Os")}&appName={c.S("AppName")}&date={c.S("Date")}&key={key}" }))
                throw new WsException("InvalidHashException", "La demande de configuration des notifications n'a pas pu être authentifiée.");
            return c.State.Seed["notificationBatchConfig"].DeepClone();
        }
    }
}
