// Stand-in for V3_00/client.cfc, ZoneRestauration.cfc, menu.cfc and Carte.cfc: the sites, their
// restaurant zones, the menus and the orderable card, built for the date asked from the seed's
// catalogue by weekday (dish stock less what was ordered, the user's likes, allergens and basket).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Backend
{
    static class Catalogue
    {
        public static void Map(Dictionary<string, Func<Call, object>> r)
        {
            r["client.search"] = Search;
            r["client.getVision"] = c => Client(c.Site(c.Session()));
            r["client.getCompanies"] = c => Clones(c.State.Site(c.I("idClient")).List("companies"));
            r["client.getVilles"] = c => Clones(c.State.Site(c.I("idClient")).List("villes"));
            r["client.getEtablissements"] = GetEtablissements;
            r["client.getTypeMenus"] = GetTypeMenus;
            r["client.getConvives"] = GetConvives;
            r["client.getRechargementDetails"] = GetRechargementDetails;
            r["client.getTitles"] = c => c.State.Seed["titles"].DeepClone();
            r["ZoneRestauration.getZonesRestauration"] = c => Zones(c.Site(c.Session()), c.S("FilterTypeLogicValue"), false);
            r["ZoneRestauration.getZonesRestaurationOpen"] = c => Zones(c.State.Site(c.I("ClientId")), c.S("FilterTypeLogicValue"), true);
            r["ZoneRestauration.getRetraitPoints"] = GetRetraitPoints;
            r["menu.getMenusConvives"] = GetMenusConvives;
            r["Carte.getRecette"] = GetRecette;
            r["Carte.getRecettesByComposanteRecette"] = c => RecettesOfComposante(c, Context(c, c.Session()));
            r["Carte.getRecettesByComposanteRecetteOpen"] = c => RecettesOfComposante(c, new Ctx { State = c.State, Site = c.State.Site(c.I("idClient")), ZoneId = c.S("zoneRestaurationId"), Date = Day(c.S("date")) });
            r["Carte.getFormuleComposante"] = GetFormuleComposante;
            r["Carte.getRepasSoir"] = GetRepasSoir;
            r["Carte.addRecetteLike"] = AddRecetteLike;
            r["Carte.removeRecetteLike"] = c => { var s = c.Session(); c.User(s).Likes.RemoveAll(l => l.ClientId == s.ClientId && l.RecetteId == c.S("recetteId")); return null; };
            r["Carte.getComposantesRecettes"] = c => { var x = Context(c, c.Session()); return Composantes(x, CarteDuJour(x)?["composantes"]); };
            r["Carte.getFormules"] = GetFormules;
        }

        static readonly string[] ClientFields = { "cid", "cn", "clu", "ctml", "ctm", "clv", "rmlv", "ibaa", "icoaa", "ichaa", "iua", "iucr", "immaa", "ciib", "iraa", "rma", "rmam", "ru", "ifa", "fzt", "fc", "msdlv", "cspcgvu", "cspcguu", "dk", "iwa", "ica", "iplaa", "plma", "plmaa", "iubvr", "iaaa", "iam", "iad", "iafd", "inha", "ibva" };
        static readonly string[] ZoneFields = { "zro", "zrn", "zria", "zrip", "zri", "zrid", "zrp", "zrtlv", "zrtn", "zrd", "zrei", "zrai", "zripr", "zrho", "zrhf", "zrhfp", "zrgn", "zrgt", "zrgi", "zrgp", "zrgm", "zrgf", "zrgmo", "zrit", "zrcmp", "zrcri", "zrcsad" };

        static List<JsonNode> Clones(IEnumerable<JsonObject> items) => items.Select(i => i.DeepClone()).ToList();

        static JsonObject Pick(JsonObject source, IEnumerable<string> fields)
        {
            var o = new JsonObject();
            foreach (var f in fields)
                if (source.TryGetPropertyValue(f, out var v)) o[f] = v?.DeepClone();
            return o;
        }

        /// <summary>The site as the Client model reads it.</summary>
        public static JsonObject Client(Site site) => Pick(site.Data, ClientFields);

        /// <summary>The zone as the ZoneRestauration model reads it, its hours dated on day.</summary>
        public static JsonObject Zone(JsonObject z, DateTime day)
        {
            var o = Pick(z, ZoneFields);
            void Dated(string key, string fmt) { if (z[key] is JsonNode h) o[fmt] = BackendState.Fmt(BackendState.At(day, (string)h)); }
            Dated("zrho", "zrhofmt");
            Dated("zrhf", "zrhffmt");
            Dated("zrhfp", "zrhfpfmt");
            Dated("zrhla", "zrhlafmt");
            Dated("zrcrhd", "zrcrhdfmt");
            Dated("zrcrhf", "zrcrhffmt");
            return o;
        }

        static List<JsonObject> Zones(Site site, string type, bool withArtificial)
            => site.List("zones")
                   .Where(z => withArtificial || !(z["zria"] is JsonNode a && a.GetValue<bool>()))
                   .Where(z => string.IsNullOrEmpty(type) || (string)z["zrtlv"] == type)
                   .OrderBy(z => (int?)z["zro"] ?? 0)
                   .Select(z => Zone(z, DateTime.Today)).ToList();

        public static JsonObject ZoneOf(Site site, string id) => site.Zone(id)
            ?? throw new WsException("ZoneRestaurationNotFoundException", "Ce restaurant est introuvable.");

        static object Search(Call c)
        {
            var text = UserPortail.Norm(c.S("search"));
            double lon = c.Num("longitude"), lat = c.Num("latitude");
            bool byPosition = text.Length == 0 && (lon != 0 || lat != 0);
            return c.State.Sites
                .Where(s => text.Length == 0 || UserPortail.Norm(s.Nom).Contains(text) || UserPortail.Norm((string)s.Data["ville"]).Contains(text))
                .Select(s =>
                {
                    var o = Client(s);
                    if (byPosition) o["dk"] = Math.Round(Distance(lat, lon, (double)s.Data["latitude"], (double)s.Data["longitude"]), 1);
                    return o;
                })
                .OrderBy(o => (double?)o["dk"] ?? 0).ThenBy(o => (string)o["cn"]).ToList();
        }

        static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double rad(double d) => d * Math.PI / 180;
            var a = Math.Pow(Math.Sin(rad(lat2 - lat1) / 2), 2) + Math.Cos(rad(lat1)) * Math.Cos(rad(lat2)) * Math.Pow(Math.Sin(rad(lon2 - lon1) / 2), 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        static object GetEtablissements(Call c)
        {
            var ville = c.S("ville");
            return c.State.Site(c.I("idClient")).List("etablissements")
                .Where(e => string.IsNullOrEmpty(ville) || ((int?)e["vid"])?.ToString() == ville)
                .Select(e => new { eid = (string)e["eid"], en = (string)e["en"] }).ToList();
        }

        static object GetTypeMenus(Call c)
            => c.State.Sites.SelectMany(s => s.List("typeMenus"))
                .Where(t => (int)t["vid"] == c.I("idVille") && (string)t["eid"] == c.S("etablissement"))
                .Select(t => new { tmn = (string)t["tmn"], tmid = (int)t["tmid"] }).ToList();

        static object GetConvives(Call c)
        {
            string zone = c.S("zoneRestaurationId"), ecole = c.S("etablissement");
            bool Fits(JsonObject cv, string key, string value) => string.IsNullOrEmpty(value) || !(cv[key] is JsonArray list) || list.Any(v => (string)v == value);
            return c.State.Site(c.I("idClient")).List("convives")
                .Where(cv => Fits(cv, "zrids", zone) && Fits(cv, "eids", ecole))
                .Select(cv => new { cid = (string)cv["cid"], cn = (string)cv["cn"], clv = (string)cv["clv"] }).ToList();
        }

        static object GetRechargementDetails(Call c)
        {
            var site = c.Site(c.Session());
            var o = Pick(site.Data, new[] { "rmlv", "iraa", "ibaa", "iwa", "rma", "rmam", "ru" });
            if (site.Data["recharge"] is JsonObject extra)
                foreach (var kv in extra) o[kv.Key] = kv.Value?.DeepClone();
            return o;
        }

        static object GetRetraitPoints(Call c)
        {
            var s = c.Session();
            var zone = ZoneOf(c.Site(s), c.S("ZoneRestaurationId"));
            var day = Day(c.S("DateCommande"));
            var now = DateTime.Now;
            return (zone["retraitPoints"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(p => new
            {
                rpid = (int)p["rpid"],
                rpl = (string)p["rpl"],
                rpd = (string)p["rpd"],
                rph = p["rph"].AsArray().OfType<JsonObject>()
                    .Select(h => (id: (int)h["rhid"], debut: BackendState.At(day, (string)h["debut"]), fin: BackendState.At(day, (string)h["fin"])))
                    .Where(h => h.debut > now)
                    .Select(h => new
                    {
                        rhid = h.id,
                        rhdd = BackendState.Raw(h.debut),
                        rhddfmt = BackendState.Fmt(h.debut),
                        rhdf = BackendState.Raw(h.fin),
                        rhdffmt = BackendState.Fmt(h.fin),
                        rhl = h.debut.ToString("HH'h'mm") + " - " + h.fin.ToString("HH'h'mm"),
                    }).ToList(),
            }).ToList();
        }

        // ---- the catalogue of a zone for a date ----

        /// <summary>What a dish depends on: the user (likes, allergens), the basket, the zone and the date.</summary>
        public class Ctx
        {
            public BackendState State;
            public Site Site;
            public User User;
            public string ZoneId;
            public DateTime Date;
            public Basket Basket;
            public JsonObject Zone => Site.Zone(ZoneId);
        }

        /// <summary>A date sent by the client (dd/MM/yyyy), today when none.</summary>
        public static DateTime Day(string s) => (BackendState.ParseDate(s) ?? DateTime.Today).Date;

        public static Ctx Context(Call c, Session s, string zoneArg = "zoneRestaurationId", string dateArg = "date")
        {
            var site = c.Site(s);
            var zoneId = c.S(zoneArg);
            ZoneOf(site, zoneId);
            var basket = c.State.Baskets.FirstOrDefault(b => b.UserId == s.UserId && b.ZoneId == zoneId);
            return new Ctx { State = c.State, Site = site, User = c.User(s), ZoneId = zoneId, Date = Day(c.S(dateArg)), Basket = basket };
        }

        /// <summary>The zone's entry for a weekday in one of its catalogues ("menus", "carte", "repasSoir"), following "...De" references to another zone.</summary>
        public static JsonNode ByWeekday(Site site, JsonObject zone, string catalogue, DateTime day)
        {
            if (zone[catalogue + "De"] is JsonNode other) zone = site.Zone((string)other);
            return zone?[catalogue] is JsonObject byDay ? byDay[BackendState.Jour(day)] : null;
        }

        public static JsonObject CarteDuJour(Ctx x) => ByWeekday(x.Site, x.Zone, "carte", x.Date) as JsonObject;

        /// <summary>Quantity of a dish already ordered in the zone for the day (orders not cancelled).</summary>
        public static int Ordered(BackendState state, string zoneId, DateTime day, string rid)
            => state.Orders.Where(o => !o.Annulee && o.ZoneId == zoneId && o.Date.Date == day.Date)
                           .SelectMany(o => o.Lignes)
                           .Sum(l => l.Id == rid ? l.Quantite : (l.Recettes?.Count(r => r == rid) ?? 0) * l.Quantite);

        /// <summary>Stock left (rd) and the most that can be ordered at once (rqmc).</summary>
        public static (int dispo, int max) Stock(BackendState state, string zoneId, DateTime day, string rid)
        {
            var r = state.Recettes[rid];
            var dispo = Math.Max(0, ((int?)r["rd"] ?? 50) - Ordered(state, zoneId, day, rid));
            return (dispo, Math.Min((int?)r["rqmc"] ?? 5, dispo));
        }

        public static JsonObject Seed(BackendState state, string rid)
            => state.Recettes.TryGetValue(rid ?? "", out var r) ? r : throw new WsException("RecetteNotFoundException", "Ce plat est introuvable.");

        /// <summary>The dish as the Recette model reads it (RecetteDetail with its nutrition values).</summary>
        public static JsonObject Recette(Ctx x, string rid, int ordre = 0, bool detail = false)
        {
            var r = Seed(x.State, rid);
            var (dispo, max) = Stock(x.State, x.ZoneId, x.Date, rid);
            var prix = (double?)r["rpt"];
            var allergenes = (r["a"] as JsonArray ?? new JsonArray()).Select(a => (string)a).ToList();
            var all = x.State.Seed["allergenes"].AsArray().OfType<JsonObject>().ToList();
            var concerned = allergenes.Where(a => x.User?.Allergenes.Contains(a) == true).ToList();
            string Names(IEnumerable<string> ids) => string.Join(", ", ids.Select(id => (string)all.FirstOrDefault(a => (string)a["aid"] == id)?["al"]));
            var o = new JsonObject
            {
                ["rid"] = rid,
                ["rlc"] = (string)r["rlc"],
                ["rlt"] = (string)r["rlt"],
                ["ri"] = (string)r["ri"],
                ["rpt"] = prix,
                ["rptfmt"] = prix.HasValue ? BackendState.Prix(prix.Value) : null,
                ["ro"] = ordre,
                ["rd"] = dispo,
                ["rqmc"] = max,
                ["ril"] = x.User?.Likes.Any(l => l.ClientId == x.Site.Id && l.RecetteId == rid) == true,
                ["aq"] = x.Basket?.Articles.Where(a => a.RecetteId == rid).Sum(a => a.Quantite) ?? 0,
                ["rieac"] = (bool?)r["rieac"] ?? true,
                ["c"] = (string)r["c"],
                ["ricc"] = r["c"] != null,
                ["aiutw"] = concerned.Count > 0,
                ["a"] = new JsonArray(allergenes.Select(id => all.FirstOrDefault(a => (string)a["aid"] == id)).Where(a => a != null).Select(a =>
                {
                    var ao = a.DeepClone().AsObject();
                    ao["recetteId"] = rid;
                    ao["aiuc"] = concerned.Contains((string)a["aid"]);
                    return (JsonNode)ao;
                }).ToArray()),
                ["aic"] = allergenes.Count == 0 ? "Aucun allergène majeur." : "Contient : " + Names(allergenes) + ".",
                // The menu shows "(" + aicw + aicn + ")", the user's allergens first, as the detail page builds them.
                ["aicw"] = concerned.Count > 0 ? Names(concerned) + (allergenes.Count > concerned.Count ? ", " : "") : null,
                ["aicn"] = allergenes.Count > concerned.Count ? Names(allergenes.Except(concerned)) : null,
                ["l"] = new JsonArray((r["l"] as JsonArray ?? new JsonArray()).Select(id => x.State.Seed["labels"].AsArray().OfType<JsonObject>().FirstOrDefault(l => (string)l["mlid"] == (string)id)?.DeepClone()).Where(l => l != null).ToArray()),
            };
            if (detail) o["vn"] = r["vn"]?.DeepClone() ?? new JsonArray();
            return o;
        }

        static JsonArray Recettes(Ctx x, JsonNode ids) => new JsonArray((ids as JsonArray ?? new JsonArray()).Select((id, i) => (JsonNode)Recette(x, (string)id, i + 1)).ToArray());

        /// <summary>Courses of the card (ComposanteRecette) with their dishes.</summary>
        public static List<JsonObject> Composantes(Ctx x, JsonNode composantes)
            => (composantes as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select((co, i) => new JsonObject
            {
                ["crid"] = (int)co["crid"],
                ["crn"] = (string)co["crn"],
                ["cri"] = (string)co["cri"],
                ["crlv"] = (string)co["crlv"],
                ["cro"] = (int?)co["cro"] ?? i + 1,
                ["r"] = Recettes(x, co["r"]),
            }).ToList();

        static object RecettesOfComposante(Call c, Ctx x)
        {
            var co = (CarteDuJour(x)?["composantes"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                .FirstOrDefault(k => (int)k["crid"] == c.I("composanteRecetteId"));
            return co == null ? new JsonArray() : Recettes(x, co["r"]);
        }

        static object GetRecette(Call c)
        {
            var x = Context(c, c.Session());
            return Recette(x, c.S("recetteId"), 0, true);
        }

        static JsonObject FormuleComposante(Ctx x, JsonArray steps, int index)
        {
            var k = steps[index].AsObject();
            var last = index == steps.Count - 1;
            return new JsonObject
            {
                ["cid"] = (int)k["cid"],
                ["cd"] = (string)k["cd"],
                ["ci"] = (string)k["ci"],
                ["co"] = index + 1,
                ["il"] = last,
                ["ncid"] = last ? 0 : (int)steps[index + 1]["cid"],
                ["cr"] = new JsonArray(k["cr"].AsArray().OfType<JsonObject>().Select(cr => (JsonNode)new JsonObject
                {
                    ["crid"] = (int)cr["crid"],
                    ["crn"] = (string)cr["crn"],
                    ["rd"] = Recettes(x, cr["r"]),
                }).ToArray()),
            };
        }

        public static JsonObject SeedFormule(Ctx x, int fid)
            => (CarteDuJour(x)?["formules"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().FirstOrDefault(f => (int)f["fid"] == fid)
               ?? throw new WsException("FormuleNotFoundException", "Cette formule n'est pas proposée ce jour-là.");

        static object GetFormules(Call c)
        {
            var x = Context(c, c.Session());
            var zone = x.Zone;
            return (CarteDuJour(x)?["formules"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(f =>
            {
                var steps = f["c"].AsArray();
                var debut = BackendState.At(x.Date, (string)zone["zrho"] ?? "00:00");
                var fin = BackendState.At(x.Date, (string)zone["zrhf"] ?? "23:59");
                return new JsonObject
                {
                    ["fid"] = (int)f["fid"],
                    ["fl"] = (string)f["fl"],
                    ["fd"] = (string)f["fd"],
                    ["fdd"] = BackendState.Raw(debut),
                    ["fddfmt"] = BackendState.Fmt(debut),
                    ["fdf"] = BackendState.Raw(fin),
                    ["fdffmt"] = BackendState.Fmt(fin),
                    ["fpt"] = (double)f["fpt"],
                    ["fptfmt"] = BackendState.Prix((double)f["fpt"]),
                    ["c"] = new JsonArray(steps.Select((_, i) => (JsonNode)FormuleComposante(x, steps, i)).ToArray()),
                };
            }).ToList();
        }

        static object GetFormuleComposante(Call c)
        {
            var x = Context(c, c.Session());
            var steps = SeedFormule(x, c.I("formuleId"))["c"].AsArray();
            var index = steps.Select((k, i) => (k, i)).FirstOrDefault(p => (int)p.k["cid"] == c.I("formuleComposanteId"));
            if (index.k == null) throw new WsException("FormuleNotFoundException", "Cette étape de formule est introuvable.");
            return FormuleComposante(x, steps, index.i);
        }

        /// <summary>Dinner offers: for the date asked, or for every day open to ordering when none.</summary>
        static object GetRepasSoir(Call c)
        {
            var s = c.Session();
            var x = Context(c, s);
            var days = string.IsNullOrEmpty(c.S("date")) ? Commandes.OpenDays(x.Site, x.Zone) : new List<DateTime> { x.Date };
            var dates = new JsonArray();
            foreach (var day in days)
            {
                if (ByWeekday(x.Site, x.Zone, "repasSoir", day) is not JsonObject offre) continue;
                var dx = new Ctx { State = x.State, Site = x.Site, User = x.User, ZoneId = x.ZoneId, Date = day, Basket = x.Basket?.Date.Date == day ? x.Basket : null };
                dates.Add(new JsonObject
                {
                    ["rsd"] = BackendState.Raw(day),
                    ["rsdfmt"] = BackendState.Fmt(day),
                    ["rssp"] = new JsonObject { ["cr"] = new JsonArray(Composantes(dx, offre["rssp"]).ToArray<JsonNode>()) },
                    ["rssa"] = new JsonObject { ["cr"] = new JsonArray(Composantes(dx, offre["rssa"]).ToArray<JsonNode>()) },
                });
            }
            return new JsonObject { ["zr"] = Zone(x.Zone, x.Date), ["d"] = dates };
        }

        static object AddRecetteLike(Call c)
        {
            var s = c.Session();
            var user = c.User(s);
            var rid = c.S("recetteId");
            Seed(c.State, rid);
            if (!user.Likes.Any(l => l.ClientId == s.ClientId && l.RecetteId == rid))
                user.Likes.Add(new RecetteLikeRecord { RecetteId = rid, ClientId = s.ClientId, ZoneRestaurationId = c.S("zoneRestaurationId"), Date = c.S("date") });
            return null;
        }

        /// <summary>Menus of the zone asked (every SELF zone of the site when none), day by day from D-5 to D+14 unless dates are sent.</summary>
        static object GetMenusConvives(Call c)
        {
            var s = c.Session();
            var site = c.Site(s);
            var user = c.User(s);
            var debut = (BackendState.ParseDate(c.S("DateDebut")) ?? DateTime.Today.AddDays(-5)).Date;
            var fin = (BackendState.ParseDate(c.S("DateFin")) ?? DateTime.Today.AddDays(14)).Date;
            var filter = c.S("FilterZoneRestaurationId");
            var zones = string.IsNullOrEmpty(filter) ? site.List("zones").Where(z => (string)z["zrtlv"] == "SELF").ToList() : new List<JsonObject> { ZoneOf(site, filter) };
            var labels = new HashSet<string>();
            var azr = new JsonArray();
            foreach (var zone in zones)
            {
                var o = Zone(zone, DateTime.Today);
                var dates = new JsonArray();
                for (var day = debut; day <= fin; day = day.AddDays(1))
                {
                    var x = new Ctx { State = c.State, Site = site, User = user, ZoneId = (string)zone["zrid"], Date = day };
                    var menus = (ByWeekday(site, zone, "menus", day) as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(m =>
                    {
                        var co = new JsonArray(m["co"].AsArray().OfType<JsonObject>().Select(k =>
                        {
                            foreach (var rid in k["r"].AsArray())
                                foreach (var l in Seed(c.State, (string)rid)["l"] as JsonArray ?? new JsonArray()) labels.Add((string)l);
                            return (JsonNode)new JsonObject { ["crid"] = ((int)k["crid"]).ToString(), ["crn"] = (string)k["crn"], ["crlv"] = (string)k["crlv"], ["r"] = Recettes(x, k["r"]) };
                        }).ToArray());
                        return (JsonNode)new JsonObject
                        {
                            ["mid"] = (string)m["mid"] + "-" + day.ToString("yyyyMMdd"),
                            ["mn"] = (string)m["mn"],
                            ["tmlv"] = (string)m["tmlv"] ?? "STANDARD",
                            ["mij"] = (string)m["mij"],
                            ["c"] = m["c"]?.DeepClone(),
                            ["co"] = co,
                        };
                    }).ToArray();
                    dates.Add(new JsonObject { ["md"] = BackendState.Raw(day), ["mdfmt"] = BackendState.Fmt(day), ["m"] = new JsonArray(menus) });
                }
                o["d"] = dates;
                azr.Add(o);
            }
            return new JsonObject
            {
                ["aml"] = new JsonArray(c.State.Seed["labels"].AsArray().OfType<JsonObject>().Where(l => labels.Contains((string)l["mlid"])).Select(l => l.DeepClone()).ToArray()),
                ["azr"] = azr,
                ["amc"] = site.Data["menuCategories"]?.DeepClone() ?? new JsonArray(),
            };
        }
    }
}
