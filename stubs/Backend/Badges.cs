// Stand-in for V3_00/badge.cfc and PaiementLibre.cfc: badge balance and operations, wallet reload
// with a saved card (hash checked), badge checks, and free payments of bills with a saved card.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Backend
{
    static class Badges
    {
        public static void Map(Dictionary<string, Func<Call, object>> r)
        {
            r["badge.getSolde"] = GetSolde;
            r["badge.getHistorique"] = GetHistorique;
            r["badge.isBadgeValid"] = IsBadgeValid;
            r["badge.reloadWallet"] = ReloadWallet;
            r["badge.verifyBadge"] = VerifyBadge;
            r["PaiementLibre.getPaiementsLibres"] = GetPaiementsLibres;
            r["PaiementLibre.getPaiementLibre"] = c =>
            {
                var s = c.Session("p_Token");
                return Wire(c.State.PaiementsLibres.FirstOrDefault(p => p.Id == c.I("p_PaiementLibreId") && p.UserId == s.UserId && p.ClientId == s.ClientId)
                            ?? throw new WsException("PaiementLibreNotFoundException", "Ce paiement est introuvable."));
            };
            r["PaiementLibre.payWallet"] = PayWallet;
        }

        /// <summary>Credits (positive) or debits (negative) the badge and writes it in its history.</summary>
        public static void Operation(BadgeAccount badge, double montant, string libelle, string ticket, bool enCours)
        {
            badge.Solde = Math.Round(badge.Solde + montant, 2);
            badge.SoldeDate = DateTime.Now;
            badge.Historique.Add(new BadgeOperation { Date = DateTime.Now, Montant = Math.Round(montant, 2), Libelle = libelle, TicketId = ticket, EnCours = enCours });
        }

        static BadgeAccount BadgeOf(Call c, Session s)
        {
            var m = c.Membership(s);
            return c.Site(s).Badges.FirstOrDefault(b => b.Matricule == m.Badge)
                ?? throw new WsException("BadgeNotFoundException", "Aucun badge n'est rattaché à votre compte sur ce site.");
        }

        static object GetSolde(Call c)
        {
            var badge = BadgeOf(c, c.Session());
            return new
            {
                sic = BackendState.Prix(badge.Solde),
                sm = badge.Solde,
                smfmt = BackendState.Prix(badge.Solde),
                sud = BackendState.Raw(badge.SoldeDate),
                sudfmt = BackendState.Fmt(badge.SoldeDate),
            };
        }

        static object GetHistorique(Call c)
        {
            var badge = BadgeOf(c, c.Session());
            var debut = BackendState.ParseDate(c.S("dateDebut"))?.Date ?? DateTime.MinValue;
            var fin = BackendState.ParseDate(c.S("dateFin"))?.Date ?? DateTime.MaxValue.Date;
            return badge.Historique.Where(o => o.Date.Date >= debut && o.Date.Date <= fin).OrderByDescending(o => o.Date).Select(o => new
            {
                tid = o.TicketId,
                ior = o.EnCours,
                iof = !o.EnCours,
                slv = o.EnCours ? "EN_COURS" : "TERMINEE",
                slc = o.Libelle,
                c = o.Montant > 0 ? BackendState.Prix(o.Montant) : "",
                de = o.Montant < 0 ? BackendState.Prix(-o.Montant) : "",
                m = o.Montant,
                mfmt = (o.Montant > 0 ? "+" : "-") + BackendState.Prix(Math.Abs(o.Montant)),
                d = BackendState.Raw(o.Date),
                dfmt = BackendState.Fmt(o.Date),
            }).ToList();
        }

        /// <summary>
        /// Before sign-up or a badge change: does the site have a badge with this holder name and
        /// matricule (sent as idUser)? It comes without a token: a badge held by another account is
        /// refused where the caller is known (UserPortail.FindBadge).
        /// </summary>
        static object IsBadgeValid(Call c)
        {
            var site = c.State.Site(c.I("idClient"));
            var badge = site.Badges.FirstOrDefault(b => b.Matricule == c.S("idUser")?.Trim() && UserPortail.Norm(b.Nom) == UserPortail.Norm(c.S("nom")));
            return badge != null;
        }

        static object VerifyBadge(Call c)
        {
            var s = c.Session();
            var badge = BadgeOf(c, s);
            if (!string.Equals(badge.Login, c.S("badgeLogin")?.Trim(), StringComparison.OrdinalIgnoreCase) || badge.Password != c.S("badgePassword"))
                throw new WsException("BadgeVerificationException", "Identifiant ou mot de passe du badge incorrect.");
            c.Membership(s).BadgeVerified = true;
            return true;
        }

        /// <summary>The amount as the app may have written it in the hashed string: as sent, or as the French culture prints it.</summary>
        static IEnumerable<string> Montants(string sent, double value)
            => new[] { sent, value.ToString(BackendState.Fr), value.ToString(System.Globalization.CultureInfo.InvariantCulture) }.Distinct();

        static UserCarte CarteOf(User user, int id)
            => user.Cartes.FirstOrDefault(k => k.Id == id) ?? throw new WsException("CarteNotFoundException", "Cette carte bancaire n'est pas enregistrée sur votre compte.");

        /// <summary>Reloads the badge from a saved card: SHA-256 of token, amount, card, date and the reload key.</summary>
        static object ReloadWallet(Call c)
        {
            var s = c.Session();
            var token = c.S("token");
            var key = (string)c.State.Seed["hashKeys"]["reloadWallet"];
            var montant = c.D("montant");
            if (!BackendState.HashMatches(c.S("hash"), Montants(c.S("montant"), montant).Select(m => $"token={token}&montant={m}&userCarteId={c.S("idUserCarte")}&date={c.S("date")}&key={key}")))
                throw new WsException("InvalidHashException", "La demande de rechargement n'a pas pu être authentifiée.");
            var site = c.Site(s);
            if (!site.Flag("iwa"))
                throw new WsException("WalletUnavailableException", "Le rechargement par carte enregistrée n'est pas proposé sur ce site.");
            var badge = BadgeOf(c, s);
            var carte = CarteOf(c.User(s), c.I("idUserCarte"));
            double min = (double?)site.Data["rma"] ?? 0, max = (double?)site.Data["rmam"] ?? double.MaxValue;
            if (montant < min || montant > max)
                throw new WsException("InvalidAmountException", $"Le montant doit être compris entre {BackendState.Prix(min)} et {BackendState.Prix(max)}.");
            // The badge is credited here without any charge on the card, whereas the real reload
            // takes the amount from the saved card.
            Operation(badge, montant, "Rechargement par carte bancaire " + carte.DisplayInfo, null, false);
            return true;
        }

        static object Wire(PaiementLibreRecord p) => new
        {
            plid = p.Id,
            plmt = p.Montant,
            plmtfmt = BackendState.Prix(p.Montant),
            plrc = p.ReferenceConvive,
            plfc = p.FamilleCode,
            plcc = p.CommentaireConvive,
            plcdt = BackendState.Raw(p.Creation),
            plcdtfmt = BackendState.Fmt(p.Creation),
            pludt = BackendState.Raw(p.Creation),
            pludtfmt = BackendState.Fmt(p.Creation),
            pls = new { plslv = p.Statut, plslc = p.Statut == "PAYE" ? "Payé" : p.Statut == "REFUSE" ? "Refusé" : "En attente" },
        };

        static object GetPaiementsLibres(Call c)
        {
            var s = c.Session("p_Token");
            var statut = c.S("p_PaimentLibreStatut");
            return c.State.PaiementsLibres.Where(p => p.UserId == s.UserId && p.ClientId == s.ClientId && (string.IsNullOrEmpty(statut) || p.Statut == statut))
                .OrderByDescending(p => p.Creation).Select(Wire).ToList();
        }

        /// <summary>Pays a bill with a saved card: SHA-256 of token, amount, card, date and the payment key.</summary>
        static object PayWallet(Call c)
        {
            var s = c.Session("Token");
            var key = (string)c.State.Seed["hashKeys"]["payWallet"];
            var montant = c.D("Montant");
            if (!BackendState.HashMatches(c.S("Hash"), Montants(c.S("Montant"), montant).Select(m => $"token={c.S("Token")}&montant={m}&userCarteId={c.S("UserCarteId")}&date={c.S("Date")}&key={key}")))
                throw new WsException("InvalidHashException", "La demande de paiement n'a pas pu être authentifiée.");
            var site = c.Site(s);
            if (!site.Flag("iplaa"))
                throw new WsException("PaiementLibreUnavailableException", "Le paiement de factures n'est pas proposé sur ce site.");
            var user = c.User(s);
            CarteOf(user, c.I("UserCarteId"));
            double min = (double?)site.Data["plma"] ?? 0.01, max = (double?)site.Data["plmaa"] ?? double.MaxValue;
            if (montant < min || montant > max)
                throw new WsException("InvalidAmountException", $"Le montant doit être compris entre {BackendState.Prix(min)} et {BackendState.Prix(max)}.");
            if (string.IsNullOrWhiteSpace(c.S("ReferenceConvive")))
                throw new WsException("InvalidReferenceException", "La référence de la facture est obligatoire.");
            // No charge is made on the card: the bill is stored as paid (PAYE) at once, whereas
            // the real service pays it with the saved card.
            c.State.PaiementsLibres.Add(new PaiementLibreRecord
            {
                Id = c.State.Next(), UserId = user.Id, ClientId = s.ClientId, Montant = montant,
                ReferenceConvive = c.S("ReferenceConvive").Trim(), FamilleCode = c.S("FamilleCode"), CommentaireConvive = c.S("CommentaireConvive"),
                UserCarteId = c.I("UserCarteId"), Creation = DateTime.Now, Statut = "PAYE",
            });
            return null;
        }
    }
}
