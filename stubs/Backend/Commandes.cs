// Stand-in for V3_00/Commande.cfc and Reservation.cfc: the live basket of a user in a zone, order
// placing and payment (a badge payment debits the badge), the order history, cancelling (a badge
// payment is refunded) and table bookings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Backend
{
    static class Commandes
    {
        public static void Map(Dictionary<string, Func<Call, object>> r)
        {
            r["Commande.startCommande"] = StartCommande;
            r["Commande.getCommande"] = c => { var s = c.Session("p_Token"); return Commande(c, s, Live(c, s)); };
            r["Commande.setArticleQuantite"] = SetArticleQuantite;
            r["Commande.addFormule"] = AddFormule;
            r["Commande.removeFormule"] = RemoveFormule;
            r["Commande.killCommande"] = c => { var s = c.Session("p_Token"); c.State.Baskets.RemoveAll(b => b.UserId == s.UserId && b.ZoneId == c.S("p_ZoneRestaurationId")); return null; };
            r["Commande.saveCommande"] = SaveCommande;
            r["Commande.getCommandeDays"] = GetCommandeDays;
            r["Commande.getHistoriqueCommandes"] = GetHistoriqueCommandes;
            r["Commande.getHistoriqueCommande"] = c => { var s = c.Session("p_Token"); return Historique(c.State, OrderOf(c, s, c.I("p_CommandeId"))); };
            r["Commande.cancelCommande"] = CancelCommande;
            r["Commande.checkCommandeStart"] = CheckCommandeStart;
            r["Reservation.bookFormule"] = BookFormule;
        }

        /// <summary>Days open to ordering: the next days whose weekday has a card or a dinner offer, today only before the pre-order closing time.</summary>
        public static List<DateTime> OpenDays(Site site, JsonObject zone)
        {
            var days = new List<DateTime>();
            var max = (int?)zone["joursCommande"] ?? 5;
            for (int i = 0; i < 21 && days.Count < max; i++)
            {
                var day = DateTime.Today.AddDays(i);
                if (Catalogue.ByWeekday(site, zone, "carte", day) == null && Catalogue.ByWeekday(site, zone, "repasSoir", day) == null) continue;
                if (i == 0 && zone["zrhfp"] is JsonNode h && DateTime.Now >= BackendState.At(day, (string)h)) continue;
                days.Add(day);
            }
            return days;
        }

        /// <summary>The basket in progress in the zone; one for a day already past has expired.</summary>
        static Basket Live(Call c, Session s)
        {
            c.State.Baskets.RemoveAll(b => b.Date < DateTime.Today);
            return c.State.Baskets.FirstOrDefault(b => b.UserId == s.UserId && b.ZoneId == c.S("p_ZoneRestaurationId"))
                ?? throw new WsException("CommandeLiveNotFoundException", "Aucune commande en cours pour ce restaurant.");
        }

        static Catalogue.Ctx Ctx(Call c, Basket b)
            => new Catalogue.Ctx { State = c.State, Site = c.State.Site(b.ClientId), User = c.State.User(b.UserId), ZoneId = b.ZoneId, Date = b.Date, Basket = b };

        /// <summary>Dish ids of the card and dinner offer of the basket's day.</summary>
        static HashSet<string> Orderable(Catalogue.Ctx x, out HashSet<string> principal)
        {
            var ids = new HashSet<string>();
            principal = new HashSet<string>();
            void Add(JsonNode composantes, HashSet<string> set)
            {
                foreach (var co in (composantes as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                    foreach (var rid in co["r"].AsArray()) set.Add((string)rid);
            }
            Add(Catalogue.CarteDuJour(x)?["composantes"], ids);
            if (Catalogue.ByWeekday(x.Site, x.Zone, "repasSoir", x.Date) is JsonObject soir)
            {
                Add(soir["rssp"], principal);
                Add(soir["rssa"], ids);
                ids.UnionWith(principal);
            }
            return ids;
        }

        static void SetQuantity(Call c, Basket b, string rid, int quantite)
        {
            var x = Ctx(c, b);
            var r = Catalogue.Seed(c.State, rid);
            if (!Orderable(x, out _).Contains(rid))
                throw new WsException("ArticleNotFoundException", "Ce plat n'est pas proposé ce jour-là.");
            var (dispo, max) = Catalogue.Stock(c.State, b.ZoneId, b.Date, rid);
            if (quantite < 0 || quantite > max)
                throw new WsException("QuantiteException", max == 0 ? $"« {(string)r["rlc"]} » n'est plus disponible." : $"Vous pouvez commander au plus {max} « {(string)r["rlc"]} ».");
            b.Articles.RemoveAll(a => a.RecetteId == rid);
            if (quantite > 0) b.Articles.Add(new BasketArticle { RecetteId = rid, Quantite = quantite });
        }

        /// <summary>Opens a new basket for the zone and date (it replaces the one in progress), with the articles given.</summary>
        static object StartCommande(Call c)
        {
            var s = c.Session("Token");
            var site = c.Site(s);
            var zone = Catalogue.ZoneOf(site, c.S("ZoneRestaurationId"));
            var day = Catalogue.Day(c.S("DateCommande"));
            if (!OpenDays(site, zone).Contains(day))
                throw new WsException("CommandeClosedException", "La commande n'est pas ouverte pour le " + day.ToString("dddd d MMMM", BackendState.Fr) + ".");
            var basket = new Basket { Reference = "P" + c.State.Next(), UserId = s.UserId, ClientId = s.ClientId, ZoneId = (string)zone["zrid"], Date = day };
            var ids = UserPortail.Split(c.S("ListArticleId"), c.S("Delimiter")).ToList();
            var quantites = UserPortail.Split(c.S("ListQuantite"), c.S("Delimiter")).Select(int.Parse).ToList();
            if (ids.Count != quantites.Count)
                throw new WsException("ArticleNotFoundException", "Les articles et les quantités ne correspondent pas.");
            for (int i = 0; i < ids.Count; i++) SetQuantity(c, basket, ids[i], quantites[i]);
            c.State.Baskets.RemoveAll(b => b.UserId == s.UserId && b.ZoneId == basket.ZoneId);
            c.State.Baskets.Add(basket);
            return null;
        }

        static object SetArticleQuantite(Call c)
        {
            var s = c.Session("p_Token");
            SetQuantity(c, Live(c, s), c.S("p_ArticleId"), c.I("p_Quantite"));
            return null;
        }

        /// <summary>The set menu made of the dishes chosen, one per step and in the steps' order.</summary>
        static List<string> CheckFormule(Call c, Basket b, int fid, out JsonObject formule)
        {
            var x = Ctx(c, b);
            formule = Catalogue.SeedFormule(x, fid);
            var ids = UserPortail.Split(c.S("p_ListArticleId"), c.S("p_Delimiter")).ToList();
            var steps = formule["c"].AsArray().OfType<JsonObject>().ToList();
            if (ids.Count != steps.Count || steps.Where((k, i) => !k["cr"].AsArray().SelectMany(cr => cr["r"].AsArray()).Any(r => (string)r == ids[i])).Any())
                throw new WsException("FormuleCompositionException", "La composition de la formule « " + (string)formule["fl"] + " » n'est pas valide.");
            return ids;
        }

        static object AddFormule(Call c)
        {
            var s = c.Session("p_Token");
            var b = Live(c, s);
            var fid = c.I("p_FormuleId");
            var ids = CheckFormule(c, b, fid, out _);
            foreach (var rid in ids.Distinct())
            {
                var (_, max) = Catalogue.Stock(c.State, b.ZoneId, b.Date, rid);
                if (max == 0) throw new WsException("QuantiteException", $"« {(string)c.State.Recettes[rid]["rlc"]} » n'est plus disponible.");
            }
            var same = b.Formules.FirstOrDefault(f => f.FormuleId == fid && f.RecetteIds.SequenceEqual(ids));
            if (same != null) same.Quantite++;
            else b.Formules.Add(new BasketFormule { FormuleId = fid, RecetteIds = ids, Quantite = 1 });
            return null;
        }

        static object RemoveFormule(Call c)
        {
            var s = c.Session("p_Token");
            var b = Live(c, s);
            var fid = c.I("p_FormuleId");
            var ids = UserPortail.Split(c.S("p_ListArticleId"), c.S("p_Delimiter")).ToList();
            var same = b.Formules.FirstOrDefault(f => f.FormuleId == fid && f.RecetteIds.SequenceEqual(ids))
                ?? throw new WsException("FormuleNotFoundException", "Cette formule n'est plus dans votre panier.");
            if (--same.Quantite <= 0) b.Formules.Remove(same);
            return null;
        }

        /// <summary>The basket as the Commande model reads it, with its totals.</summary>
        static object Commande(Call c, Session s, Basket b)
        {
            var x = Ctx(c, b);
            Orderable(x, out var principal);
            JsonObject Article(string rid, int q, bool inFormule)
            {
                var r = Catalogue.Seed(c.State, rid);
                var (_, max) = Catalogue.Stock(c.State, b.ZoneId, b.Date, rid);
                var pu = inFormule ? 0 : (double?)r["rpt"] ?? 0;
                return new JsonObject
                {
                    ["aid"] = rid, ["alc"] = (string)r["rlc"], ["alt"] = (string)r["rlt"], ["aq"] = q,
                    ["aqmc"] = max, ["aqm"] = (int?)r["rqmc"] ?? 5,
                    ["aput"] = pu, ["aputfmt"] = BackendState.Prix(pu), ["aptt"] = pu * q, ["apttfmt"] = BackendState.Prix(pu * q),
                    ["airssp"] = !inFormule && principal.Contains(rid),
                };
            }
            var articles = b.Articles.Select(a => Article(a.RecetteId, a.Quantite, false)).ToList();
            var formules = b.Formules.Select(f =>
            {
                var seed = Catalogue.SeedFormule(x, f.FormuleId);
                var pu = (double)seed["fpt"];
                return new JsonObject
                {
                    ["fid"] = f.FormuleId, ["fl"] = (string)seed["fl"], ["fd"] = (string)seed["fd"], ["fq"] = f.Quantite,
                    ["fput"] = pu, ["fputfmt"] = BackendState.Prix(pu), ["fptt"] = pu * f.Quantite, ["fpttfmt"] = BackendState.Prix(pu * f.Quantite),
                    ["a"] = new JsonArray(f.RecetteIds.Select(rid => (JsonNode)Article(rid, f.Quantite, true)).ToArray()),
                };
            }).ToList();
            var total = articles.Sum(a => (double)a["aptt"]) + formules.Sum(f => (double)f["fptt"]);
            return new JsonObject
            {
                ["cr"] = b.Reference,
                ["cd"] = BackendState.Raw(b.Date),
                ["cdfmt"] = BackendState.Fmt(b.Date),
                ["cpq"] = b.Articles.Sum(a => a.Quantite) + b.Formules.Sum(f => f.Quantite),
                ["cpptt"] = total,
                ["cppttfmt"] = BackendState.Prix(total),
                ["zr"] = Catalogue.Zone(x.Zone, b.Date),
                ["a"] = new JsonArray(articles.ToArray<JsonNode>()),
                ["f"] = new JsonArray(formules.ToArray<JsonNode>()),
            };
        }

        static object GetCommandeDays(Call c)
        {
            var s = c.Session("p_Token");
            var site = c.Site(s);
            var zone = Catalogue.ZoneOf(site, c.S("p_ZoneRestaurationId"));
            return OpenDays(site, zone).Select(d => new { d = BackendState.Raw(d), dfmt = BackendState.Fmt(d) }).ToList();
        }

        /// <summary>The may-order check: a zone that takes badges wants the badge linked, and verified where the site verifies badges.</summary>
        static object CheckCommandeStart(Call c)
        {
            var s = c.Session("p_Token");
            var site = c.Site(s);
            var zone = Catalogue.ZoneOf(site, c.S("p_ZoneRestaurationId"));
            if (!((bool?)zone["badgeRequis"] ?? false)) return null;
            var m = c.Membership(s);
            bool valid = m.Badge != null, verified = valid && m.BadgeVerified, needsVerified = site.Flag("ibva");
            if (!valid && needsVerified)
                throw new WsException("NeedsBadgeValidAndVerifiedException", "Pour commander dans ce restaurant, rattachez votre badge à votre compte puis vérifiez-le avec ses identifiants.");
            if (!valid)
                throw new WsException("NeedsBadgeValidException", "Pour commander dans ce restaurant, rattachez d'abord votre badge à votre compte.");
            if (needsVerified && !verified)
                throw new WsException("NeedsBadgeVerifiedException", "Pour commander dans ce restaurant, vérifiez votre badge avec ses identifiants.");
            return null;
        }

        static string LibellePaiement(JsonObject zone, string lv)
            => (string)(zone["zrcmp"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().FirstOrDefault(p => string.Equals((string)p["zrmplv"], lv, StringComparison.OrdinalIgnoreCase))?["zrmpl"] ?? lv;

        /// <summary>Places the basket: checks day, stock, pickup and payment, debits a badge payment, and returns the order number.</summary>
        static object SaveCommande(Call c)
        {
            var s = c.Session("p_Token");
            var b = Live(c, s);
            var site = c.Site(s);
            var zone = Catalogue.ZoneOf(site, b.ZoneId);
            var user = c.User(s);
            if (b.Articles.Count == 0 && b.Formules.Count == 0)
                throw new WsException("EmptyCommandeException", "Votre panier est vide.");
            if (!OpenDays(site, zone).Contains(b.Date))
                throw new WsException("CommandeClosedException", "La prise de commande est close pour ce jour.");
            var mode = (zone["zrcmp"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(p => (string)p["zrmplv"])
                .FirstOrDefault(p => string.Equals(p, c.S("p_ZRMoyenPaiementLogicValue"), StringComparison.OrdinalIgnoreCase))
                ?? throw new WsException("PaymentMethodException", "Ce moyen de paiement n'est pas accepté dans ce restaurant.");
            var needed = b.Articles.Select(a => (rid: a.RecetteId, q: a.Quantite))
                .Concat(b.Formules.SelectMany(f => f.RecetteIds.Select(rid => (rid, q: f.Quantite))))
                .GroupBy(p => p.rid).Select(g => (rid: g.Key, q: g.Sum(p => p.q)));
            foreach (var (rid, q) in needed)
                if (Catalogue.Stock(c.State, b.ZoneId, b.Date, rid).dispo < q)
                    throw new WsException("StockException", $"Il ne reste plus assez de « {(string)c.State.Recettes[rid]["rlc"]} ».");
            int pointId = c.I("p_RetraitPointId"), horaireId = c.I("p_RetraitHoraireId");
            if (zone["retraitPoints"] is JsonArray points && points.Count > 0
                && !points.OfType<JsonObject>().Any(p => (int)p["rpid"] == pointId && p["rph"].AsArray().Any(h => (int)h["rhid"] == horaireId)))
                throw new WsException("RetraitException", "Veuillez choisir un point et un horaire de retrait.");

            var x = Ctx(c, b);
            var order = new Order
            {
                Id = c.State.Next(), UserId = s.UserId, ClientId = s.ClientId, ZoneId = b.ZoneId, Date = b.Date, Creation = DateTime.Now,
                MoyenPaiement = mode, RetraitPointId = pointId, RetraitHoraireId = horaireId,
            };
            order.Lignes.AddRange(b.Articles.Select(a => new OrderLine { Id = a.RecetteId, Libelle = (string)c.State.Recettes[a.RecetteId]["rlc"], Quantite = a.Quantite, PrixUnitaire = (double?)c.State.Recettes[a.RecetteId]["rpt"] ?? 0 }));
            order.Lignes.AddRange(b.Formules.Select(f =>
            {
                var seed = Catalogue.SeedFormule(x, f.FormuleId);
                return new OrderLine
                {
                    Id = "F" + f.FormuleId, Quantite = f.Quantite, PrixUnitaire = (double)seed["fpt"], Recettes = f.RecetteIds.ToList(),
                    Libelle = (string)seed["fl"] + " (" + string.Join(", ", f.RecetteIds.Select(rid => (string)c.State.Recettes[rid]["rlc"])) + ")",
                };
            }));
            order.Total = Math.Round(order.Lignes.Sum(l => l.PrixUnitaire * l.Quantite), 2);

            if (mode.StartsWith("BADGE", StringComparison.OrdinalIgnoreCase))
            {
                var m = c.Membership(s);
                var badge = site.Badges.FirstOrDefault(a => a.Matricule == m.Badge)
                    ?? throw new WsException("NeedsBadgeValidException", "Pour payer avec votre badge, rattachez-le d'abord à votre compte.");
                if (badge.Solde < order.Total)
                    throw new WsException("SoldeInsuffisantException", $"Solde insuffisant : il vous manque {BackendState.Prix(order.Total - badge.Solde)}. Rechargez votre badge ou choisissez un autre moyen de paiement.");
                Badges.Operation(badge, -order.Total, $"Commande n°{order.Id} – {(string)zone["zrn"]}", "T" + order.Id, mode == "BADGE_DIFFERE");
                order.Badge = badge.Matricule;
            }
            else if (mode == "CB" && !user.Cartes.Any(k => k.Id == c.I("p_UserCarteId")))
                throw new WsException("CarteNotFoundException", "Cette carte bancaire n'est pas enregistrée sur votre compte.");
            if (mode == "CB") order.UserCarteId = c.I("p_UserCarteId");

            c.State.Orders.Add(order);
            c.State.Baskets.Remove(b);
            return (double)order.Id;
        }

        static JsonObject ZoneOfOrder(BackendState state, Order o) => state.Site(o.ClientId).Zone(o.ZoneId);

        /// <summary>Until when the order can be cancelled: the zone's cancelling time on the order day.</summary>
        static DateTime Limite(BackendState state, Order o) => BackendState.At(o.Date, (string)ZoneOfOrder(state, o)?["zrhla"] ?? "00:00");

        static bool Annulable(BackendState state, Order o) => !o.Annulee && DateTime.Now < Limite(state, o);

        static (string lv, string libelle, DateTime date) Statut(Order o)
            => o.Annulee ? ("ANNULEE", "Annulée", o.DateAnnulation ?? o.Creation)
             : o.Date.Date < DateTime.Today ? ("TERMINEE", "Terminée", o.Date)
             : ("EN_COURS", "En cours", o.Creation);

        /// <summary>The order as the HistoriqueCommande model reads it.</summary>
        static JsonObject Historique(BackendState state, Order o)
        {
            var zone = ZoneOfOrder(state, o) ?? new JsonObject();
            var point = (zone["retraitPoints"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().FirstOrDefault(p => (int)p["rpid"] == o.RetraitPointId);
            var horaire = point?["rph"].AsArray().OfType<JsonObject>().FirstOrDefault(h => (int)h["rhid"] == o.RetraitHoraireId);
            var debut = BackendState.At(o.Date, (string)horaire?["debut"] ?? (string)zone["zrcrhd"] ?? "12:00");
            var fin = BackendState.At(o.Date, (string)horaire?["fin"] ?? (string)zone["zrcrhf"] ?? "14:00");
            var (lv, libelle, date) = Statut(o);
            return new JsonObject
            {
                ["cid"] = o.Id,
                ["cdcfmt"] = BackendState.Fmt(o.Creation),
                ["cdefmt"] = BackendState.Fmt(debut),
                ["cptt"] = o.Total,
                ["cpttfmt"] = BackendState.Prix(o.Total),
                ["cmpl"] = LibellePaiement(zone, o.MoyenPaiement),
                ["cmplv"] = o.MoyenPaiement,
                ["slv"] = lv,
                ["slc"] = libelle,
                ["scdfmt"] = BackendState.Fmt(date),
                ["zrid"] = int.TryParse(o.ZoneId, out var zid) ? zid : 0,
                ["zrn"] = (string)zone["zrn"],
                ["zrhlafmt"] = BackendState.Fmt(Limite(state, o)),
                ["a"] = new JsonArray(o.Lignes.Select(l => (JsonNode)new JsonObject { ["aid"] = l.Id, ["alc"] = l.Libelle, ["aq"] = l.Quantite }).ToArray()),
                ["cia"] = Annulable(state, o),
                ["clid"] = o.ClientId.ToString(),
                ["uid"] = o.UserId.ToString(),
                ["zrcri"] = (string)zone["zrcri"],
                ["zrcrhdfmt"] = BackendState.Fmt(debut),
                ["zrcrhffmt"] = BackendState.Fmt(fin),
                ["zrcrif"] = point == null ? (string)zone["zrcri"] : $"Retrait : {(string)point["rpl"]}, entre {debut:HH'h'mm} et {fin:HH'h'mm}.",
            };
        }

        static Order OrderOf(Call c, Session s, int id)
            => c.State.Orders.FirstOrDefault(o => o.Id == id && o.UserId == s.UserId && o.ClientId == s.ClientId)
               ?? throw new WsException("CommandeNotFoundException", "Cette commande est introuvable.");

        static object GetHistoriqueCommandes(Call c)
        {
            var s = c.Session("p_Token");
            var zone = c.S("p_FilterZoneRestaurationId");
            var statut = c.S("p_CommandeStatut");
            return c.State.Orders
                .Where(o => o.UserId == s.UserId && o.ClientId == s.ClientId && (string.IsNullOrEmpty(zone) || o.ZoneId == zone))
                .Where(o => statut == "IN_PROGRESS" ? Statut(o).lv == "EN_COURS" : statut == "COMPLETED" ? Statut(o).lv != "EN_COURS" : true)
                .OrderByDescending(o => o.Date).ThenByDescending(o => o.Id)
                .Select(o => Historique(c.State, o)).ToList();
        }

        static object CancelCommande(Call c)
        {
            var s = c.Session("p_Token");
            var o = OrderOf(c, s, c.I("p_CommandeId"));
            if (!Annulable(c.State, o))
                throw new WsException("CommandeNotCancellableException", "Cette commande ne peut plus être annulée.");
            o.Annulee = true;
            o.DateAnnulation = DateTime.Now;
            if (o.Badge != null && c.State.Site(o.ClientId).Badges.FirstOrDefault(b => b.Matricule == o.Badge) is BadgeAccount badge)
                Badges.Operation(badge, o.Total, $"Remboursement de la commande n°{o.Id}", null, false);
            return null;
        }

        static object BookFormule(Call c)
        {
            var s = c.Session("Token");
            var site = c.Site(s);
            var zone = Catalogue.ZoneOf(site, c.S("ZoneRestaurationId"));
            var itemId = c.I("ZoneRestaurationItemId");
            var item = (zone["zrit"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().FirstOrDefault(i => (int)i["zriid"] == itemId);
            if (item == null || !((bool?)item["zriir"] ?? false))
                throw new WsException("ReservationException", "Cette prestation ne peut pas être réservée.");
            var date = BackendState.ParseDate(c.S("DateReservation")) ?? throw new WsException("ReservationException", "Veuillez choisir une date.");
            if (date <= DateTime.Now)
                throw new WsException("ReservationException", "Cette date est déjà passée.");
            var personnes = c.I("NbrPersonnes");
            if (personnes < 1 || personnes > 50)
                throw new WsException("ReservationException", "Le nombre de personnes doit être compris entre 1 et 50.");
            if (c.State.Reservations.Any(r => r.ZoneId == (string)zone["zrid"] && r.ItemId == itemId && r.Date == date))
                throw new WsException("ReservationException", "Ce créneau est déjà réservé, choisissez un autre horaire.");
            var user = c.User(s);
            c.State.Reservations.Add(new Reservation { Id = c.State.Next(), UserId = user.Id, ClientId = site.Id, ZoneId = (string)zone["zrid"], ItemId = itemId, Date = date, Personnes = personnes, Message = c.S("ConviveMessage") });
            c.State.Mails.Add(new SentMail
            {
                To = user.Mail,
                Subject = "Votre réservation – " + (string)zone["zrn"],
                Body = $"Bonjour {user.FirstName},\nVotre réservation « {(string)item["zrit"]} » pour {personnes} personne(s) le {date.ToString("dddd d MMMM yyyy 'à' HH'h'mm", BackendState.Fr)} est enregistrée.",
            });
            return null;
        }
    }
}
