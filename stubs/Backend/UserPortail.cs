// Stand-in for V3_00/UserPortail.cfc: the account (profile, password, badge link, sites, saved
// cards), its preferences (allergens, favourite dishes, campaigns) and the school child menus.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;

namespace Backend
{
    static class UserPortail
    {
        public static void Map(Dictionary<string, Func<Call, object>> r)
        {
            r["UserPortail.getUser"] = GetUser;
            r["UserPortail.createUser"] = CreateUser;
            r["UserPortail.isMailExist"] = c => c.State.Users.Any(u => SameMail(u.Mail, c.S("Mail")));
            r["UserPortail.resetPassword"] = ResetPassword;
            r["UserPortail.updatePassword"] = UpdatePassword;
            r["UserPortail.updateBasicInfo"] = UpdateBasicInfo;
            r["UserPortail.updateBadge"] = UpdateBadge;
            r["UserPortail.updateAlerteSolde"] = UpdateAlerteSolde;
            r["UserPortail.updateCompany"] = UpdateCompany;
            r["UserPortail.addClient"] = AddClient;
            r["UserPortail.removeClient"] = RemoveClient;
            r["UserPortail.getClients"] = c => { var s = c.Session(); return c.User(s).Sites.Select(m => Catalogue.Client(c.State.Site(m.ClientId))).ToList(); };
            r["UserPortail.addUserMenu"] = AddUserMenu;
            r["UserPortail.removeUserMenu"] = RemoveUserMenu;
            r["UserPortail.getUserMenus"] = GetUserMenus;
            r["UserPortail.getUserAllergenes"] = GetUserAllergenes;
            r["UserPortail.saveUserAllergene"] = SaveUserAllergene;
            r["UserPortail.removeUserCarte"] = RemoveUserCarte;
            r["UserPortail.getUserRecetteLikes"] = GetUserRecetteLikes;
            r["UserPortail.removeUserRecetteLike"] = RemoveUserRecetteLike;
            r["UserPortail.isBadgeVerified"] = c => { var m = c.Membership(c.Session()); return m.Badge != null && m.BadgeVerified; };
            r["UserPortail.getUserCampaignPreferences"] = GetUserCampaignPreferences;
            r["UserPortail.saveUserCampaignPreference"] = SaveUserCampaignPreference;
        }

        static bool SameMail(string a, string b) => !string.IsNullOrEmpty(a) && string.Equals(a.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        /// <summary>Upper case without accents, to compare names written on badges.</summary>
        public static string Norm(string s)
        {
            var d = (s ?? "").Trim().Normalize(NormalizationForm.FormD);
            return new string(d.Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark).ToArray()).ToUpperInvariant();
        }

        public static IEnumerable<string> Split(string list, string delimiter)
            => string.IsNullOrEmpty(list) ? Enumerable.Empty<string>()
             : string.IsNullOrEmpty(delimiter) ? new[] { list.Trim() }
             : list.Split(delimiter, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        static List<string> ValidList(Call c, string name, string delimiter) => Split(c.S(name), delimiter).ToList();

        /// <summary>Adds the site to the account (or changes its company when already there).</summary>
        public static Membership Join(Call c, User user, Site site, int companyId, string matricule = null)
        {
            if (companyId != 0 && !site.List("companies").Any(co => (int)co["cid"] == companyId))
                throw new WsException("CompanyNotFoundException", "Cette société n'existe pas sur ce site.");
            var m = user.Site(site.Id);
            if (m == null) user.Sites.Add(m = new Membership { ClientId = site.Id });
            if (companyId != 0) m.CompanyId = companyId;
            if (!string.IsNullOrWhiteSpace(matricule)) m.Badge = FindBadge(c, site, user, user.LastName, matricule).Matricule;
            return m;
        }

        /// <summary>The site's badge with this matricule and holder name, free or already the user's.</summary>
        public static BadgeAccount FindBadge(Call c, Site site, User user, string nom, string matricule)
        {
            var badge = site.Badges.FirstOrDefault(b => b.Matricule == matricule?.Trim() && Norm(b.Nom) == Norm(nom));
            if (badge == null)
                throw new WsException("BadgeNotFoundException", "Aucun badge ne correspond à ce nom et ce matricule.");
            if (c.State.Users.Any(u => u != user && u.Site(site.Id)?.Badge == badge.Matricule))
                throw new WsException("BadgeAlreadyUsedException", "Ce badge est déjà rattaché à un autre compte.");
            return badge;
        }

        static object GetUser(Call c)
        {
            var s = c.Session();
            var user = c.User(s);
            var site = c.Site(s);
            var m = c.Membership(s);
            var badge = m.Badge == null ? null : site.Badges.FirstOrDefault(b => b.Matricule == m.Badge);
            var company = site.List("companies").FirstOrDefault(co => (int)co["cid"] == m.CompanyId);
            var title = c.State.Seed["titles"].AsArray().OfType<JsonObject>().FirstOrDefault(t => (int)t["tid"] == user.TitleId);
            return new
            {
                uid = user.Id,
                ufn = user.FirstName,
                uln = user.LastName,
                up = user.Phone,
                um = user.Mail,
                uhms = user.HasMailSolde,
                umss = user.MailSeuilSolde,
                ut = user.Town,
                uzc = user.ZipCode,
                usr = user.SuggestedReload,
                uhc = company != null,
                b = new { bn = badge?.Nom ?? "", bnu = badge?.Matricule ?? "", biv = badge != null },
                C = company?.DeepClone(),
                t = title?.DeepClone(),
                uc = user.Cartes,
                ufc = user.FamilleCode,
                unid = user.NotificationId,
                oisia = user.OptIn,
            };
        }

        static object CreateUser(Call c)
        {
            var site = c.State.Site(c.I("ClientId"));
            var mail = c.S("Mail")?.Trim();
            if (string.IsNullOrEmpty(mail) || !mail.Contains('@'))
                throw new WsException("InvalidMailException", "L'adresse e-mail n'est pas valide.");
            if (c.State.Users.Any(u => SameMail(u.Mail, mail)))
                throw new WsException("MailAlreadyExistsException", "Un compte existe déjà avec cette adresse e-mail.");
            if (string.IsNullOrEmpty(c.S("Pwd")))
                throw new WsException("InvalidPasswordException", "Le mot de passe est obligatoire.");
            var id = c.State.Next();
            var user = new User
            {
                Id = id,
                Mail = mail,
                Password = c.S("Pwd"),
                TitleId = c.I("TitleId"),
                LastName = c.S("Nom"),
                FirstName = c.S("Prenom"),
                Phone = c.S("Telephone"),
                OptIn = c.B("IsOptIn"),
                SuggestedReload = 20,
                FamilleCode = site.ConfigLogicValue == "SCOLAIRE" ? "F" + id : null,
                NotificationId = "push-" + id,
            };
            Join(c, user, site, c.I("CompanyId"), c.S("Matricule"));
            c.State.Users.Add(user);
            return AuthPortail.Token(c.State, c.State.Issue(user, site.Id));
        }

        static object ResetPassword(Call c)
        {
            var cle = c.S("LoginOrMail")?.Trim();
            var user = c.State.Users.FirstOrDefault(u => SameMail(u.Mail, cle) || (!string.IsNullOrEmpty(u.Login) && string.Equals(u.Login, cle, StringComparison.OrdinalIgnoreCase)))
                ?? throw new WsException("UserNotFoundException", "Aucun compte ne correspond à cet identifiant.");
            var code = BackendState.Sha256(user.Mail + DateTime.Now.Ticks).Substring(0, 12).ToLowerInvariant();
            c.State.Mails.Add(new SentMail
            {
                To = user.Mail,
                Subject = "Réinitialisation de votre mot de passe",
                Body = $"Bonjour {user.FirstName},\nPour choisir un nouveau mot de passe, ouvrez ce lien : https://ws.portal.example/index.cfm?e=motdepasse.reinitialiser&code={code}\nSi vous n'êtes pas à l'origine de cette demande, ignorez ce message.",
            });
            return null;
        }

        static object UpdatePassword(Call c)
        {
            var user = c.User(c.Session());
            if (user.Password != c.S("OldPassword"))
                throw new WsException("InvalidPasswordException", "L'ancien mot de passe est incorrect.");
            if (string.IsNullOrEmpty(c.S("NewPassword")))
                throw new WsException("InvalidPasswordException", "Le nouveau mot de passe est obligatoire.");
            user.Password = c.S("NewPassword");
            return null;
        }

        static object UpdateBasicInfo(Call c)
        {
            var user = c.User(c.Session());
            var mail = c.S("Mail")?.Trim();
            if (string.IsNullOrEmpty(mail) || !mail.Contains('@'))
                throw new WsException("InvalidMailException", "L'adresse e-mail n'est pas valide.");
            if (c.State.Users.Any(u => u != user && SameMail(u.Mail, mail)))
                throw new WsException("MailAlreadyExistsException", "Cette adresse e-mail est déjà utilisée par un autre compte.");
            user.FirstName = c.S("FirstName");
            user.LastName = c.S("LastName");
            user.Mail = mail;
            user.Phone = c.S("Phone");
            user.OptIn = c.B("IsOptIn");
            if (c.NI("TitleId") is int t) user.TitleId = t;
            return null;
        }

        /// <summary>Links the badge with this holder name and matricule; a new badge starts unverified.</summary>
        static object UpdateBadge(Call c)
        {
            var s = c.Session();
            var user = c.User(s);
            var m = c.Membership(s);
            var badge = FindBadge(c, c.Site(s), user, c.S("LastName"), c.S("Matricule"));
            if (m.Badge != badge.Matricule) m.BadgeVerified = false;
            m.Badge = badge.Matricule;
            return null;
        }

        static object UpdateAlerteSolde(Call c)
        {
            var user = c.User(c.Session());
            user.HasMailSolde = c.B("HasMailSold");
            if (!string.IsNullOrEmpty(c.S("SeuilSolde"))) user.MailSeuilSolde = c.D("SeuilSolde");
            return null;
        }

        static object UpdateCompany(Call c)
        {
            var s = c.Session();
            if (c.I("CompanyId") == 0) throw new WsException("CompanyNotFoundException", "Veuillez choisir une société.");
            Join(c, c.User(s), c.Site(s), c.I("CompanyId"));
            return null;
        }

        static object AddClient(Call c)
        {
            var user = c.User(c.Session());
            var site = c.State.Site(c.I("ClientId"));
            Join(c, user, site, c.I("CompanyId"));
            return AuthPortail.Token(c.State, c.State.Issue(user, site.Id));
        }

        /// <summary>Detaches the token's site from the account; its tokens and baskets go with it.</summary>
        static object RemoveClient(Call c)
        {
            var s = c.Session();
            var user = c.User(s);
            user.Sites.RemoveAll(m => m.ClientId == s.ClientId);
            foreach (var t in c.State.Tokens.Values.Where(x => x.UserId == user.Id && x.ClientId == s.ClientId).Select(x => x.Token).ToList())
                c.State.Tokens.Remove(t);
            c.State.Baskets.RemoveAll(b => b.UserId == user.Id && b.ClientId == s.ClientId);
            return null;
        }

        static object AddUserMenu(Call c)
        {
            var s = c.Session();
            var site = c.Site(s);
            if (string.IsNullOrWhiteSpace(c.S("UserMenuNom")))
                throw new WsException("InvalidUserMenuException", "Le prénom est obligatoire.");
            // The menu followed: the zone chosen (SOLWEB), else the menu type of the school, else the school's menu.
            string zoneId = c.S("ZoneRestaurationId");
            if (string.IsNullOrEmpty(zoneId))
                zoneId = (string)site.List("typeMenus").FirstOrDefault(t => (int)t["tmid"] == c.I("TypeMenuId") && (string)t["eid"] == c.S("EcoleId"))?["zrid"]
                      ?? (string)site.List("etablissements").FirstOrDefault(e => (string)e["eid"] == c.S("EcoleId"))?["zrid"];
            if (string.IsNullOrEmpty(zoneId) || site.Zone(zoneId) == null)
                throw new WsException("MenuNotFoundException", "Aucun menu ne correspond à cette sélection.");
            var menu = new UserMenuRecord
            {
                Id = c.State.Next(),
                ClientId = site.Id,
                Nom = c.S("UserMenuNom").Trim(),
                ZoneRestaurationId = zoneId,
                ConviveId = c.S("ConviveId"),
                VilleId = c.I("VilleId"),
                EcoleId = c.S("EcoleId"),
                TypeMenuId = c.I("TypeMenuId"),
                CodeMenu = c.S("CodeMenu"),
            };
            c.User(s).Menus.Add(menu);
            return menu.Id;
        }

        static object RemoveUserMenu(Call c)
        {
            var user = c.User(c.Session());
            if (user.Menus.RemoveAll(m => m.Id == c.I("UserMenuId")) == 0)
                throw new WsException("MenuNotFoundException", "Ce menu n'existe plus.");
            return null;
        }

        static object GetUserMenus(Call c)
        {
            var s = c.Session();
            var site = c.Site(s);
            return c.User(s).Menus.Where(m => m.ClientId == s.ClientId).Select(m =>
            {
                var zone = site.Zone(m.ZoneRestaurationId);
                var ecole = site.List("etablissements").FirstOrDefault(e => (string)e["eid"] == m.EcoleId);
                var type = site.List("typeMenus").FirstOrDefault(t => (int)t["tmid"] == m.TypeMenuId);
                var convive = site.List("convives").FirstOrDefault(t => (string)t["cid"] == m.ConviveId);
                return new
                {
                    umid = m.Id,
                    umn = m.Nom,
                    azrid = m.ZoneRestaurationId,
                    azrn = (string)zone?["zrn"],
                    azri = (string)zone?["zri"],
                    azrip = (string)zone?["zrip"],
                    // Each choice as a value (its id) and a label (its name, which the app shows).
                    ums1v = string.IsNullOrEmpty(m.EcoleId) ? m.ZoneRestaurationId : m.EcoleId,
                    ums1l = (string)ecole?["en"] ?? (string)zone?["zrn"],
                    ums2v = type != null ? m.TypeMenuId.ToString() : m.ConviveId,
                    ums2l = (string)type?["tmn"] ?? (string)convive?["cn"],
                };
            }).ToList();
        }

        static object GetUserAllergenes(Call c)
        {
            var user = c.User(c.Session());
            return c.State.Seed["allergenes"].AsArray().OfType<JsonObject>().Select(a =>
            {
                var o = a.DeepClone().AsObject();
                o["aiuc"] = user.Allergenes.Contains((string)a["aid"]);
                return o;
            }).ToList();
        }

        static object SaveUserAllergene(Call c)
        {
            var user = c.User(c.Session());
            var ids = ValidList(c, "ListAllergeneId", c.S("Delimiter"));
            var known = c.State.Seed["allergenes"].AsArray().Select(a => (string)a["aid"]).ToHashSet();
            if (ids.Any(id => !known.Contains(id)))
                throw new WsException("AllergeneNotFoundException", "Allergène inconnu.");
            user.Allergenes = ids.Distinct().ToList();
            return null;
        }

        static object RemoveUserCarte(Call c)
        {
            var user = c.User(c.Session());
            if (user.Cartes.RemoveAll(x => x.Id == c.I("UserCarteId")) == 0)
                throw new WsException("CarteNotFoundException", "Cette carte n'est plus enregistrée.");
            return null;
        }

        static object GetUserRecetteLikes(Call c)
        {
            var s = c.Session();
            var site = c.Site(s);
            return c.User(s).Likes.Where(l => l.ClientId == s.ClientId)
                .Select(l => new { rid = l.RecetteId, rlc = (string)c.State.Recettes.GetValueOrDefault(l.RecetteId)?["rlc"], msdlv = (string)site.Data["msdlv"] })
                .ToList();
        }

        static object RemoveUserRecetteLike(Call c)
        {
            var s = c.Session();
            var ids = ValidList(c, "ListRecetteId", c.S("Delimiter"));
            c.User(s).Likes.RemoveAll(l => l.ClientId == s.ClientId && ids.Contains(l.RecetteId));
            return null;
        }

        static object GetUserCampaignPreferences(Call c)
        {
            var user = c.User(c.Session());
            return c.State.Seed["campaignTypes"].AsArray().OfType<JsonObject>().Select(t =>
            {
                var o = t.DeepClone().AsObject();
                foreach (var r in o["r"].AsArray().OfType<JsonObject>())
                    r["ris"] = user.Campagnes.Contains((int)r["rid"]);
                return o;
            }).ToList();
        }

        /// <summary>For the campaign types listed, the receivers selected become exactly those given.</summary>
        static object SaveUserCampaignPreference(Call c)
        {
            var user = c.User(c.Session());
            var delimiter = c.S("Delimiter");
            var types = ValidList(c, "ListCampaignTypeId", delimiter);
            var receivers = ValidList(c, "listReceiverId", delimiter).Select(int.Parse).ToList();
            var listed = c.State.Seed["campaignTypes"].AsArray().OfType<JsonObject>().Where(t => types.Contains(((int)t["ctid"]).ToString())).ToList();
            var allowed = listed.SelectMany(t => t["r"].AsArray().Select(r => (int)r["rid"])).ToHashSet();
            if (receivers.Any(r => !allowed.Contains(r)))
                throw new WsException("CampaignNotFoundException", "Préférence de communication inconnue.");
            user.Campagnes = user.Campagnes.Where(r => !allowed.Contains(r)).Concat(receivers).Distinct().ToList();
            return null;
        }
    }
}
