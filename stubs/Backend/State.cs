// Stand-in for the web service's database behind V3_00/*.cfc: the state of every site, user,
// badge account, basket and order, kept in memory and loaded from seed.json (wire names: the
// JSON names of the app's models in SolvoVio.Common/src/Models wherever a model exists).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Backend
{
    /// <summary>A failure the service reports: HTTP 500 with {"type","message"}.</summary>
    public class WsException : Exception
    {
        public string Type { get; }
        public WsException(string type, string message) : base(message) { Type = type; }
    }

    public class Site
    {
        public int Id { get; set; }
        /// <summary>The site as in seed.json: the Client fields plus its catalogue.</summary>
        public JsonObject Data { get; set; }
        public List<BadgeAccount> Badges { get; set; } = new List<BadgeAccount>();
        public string Nom => (string)Data["cn"];
        public string ConfigLogicValue => (string)Data["clv"];
        public bool Flag(string name) => Data[name] is JsonNode n && n.GetValue<bool>();
        public IEnumerable<JsonObject> List(string name) => Data[name] is JsonArray a ? a.OfType<JsonObject>() : Enumerable.Empty<JsonObject>();
        public JsonObject Zone(string id) => List("zones").FirstOrDefault(z => (string)z["zrid"] == id);
    }

    public class BadgeAccount
    {
        [JsonPropertyName("bnu")] public string Matricule { get; set; }
        [JsonPropertyName("bn")] public string Nom { get; set; }
        [JsonPropertyName("login")] public string Login { get; set; }
        [JsonPropertyName("password")] public string Password { get; set; }
        [JsonPropertyName("sm")] public double Solde { get; set; }
        [JsonPropertyName("sud")] public DateTime SoldeDate { get; set; }
        [JsonPropertyName("h")] public List<BadgeOperation> Historique { get; set; } = new List<BadgeOperation>();
    }

    public class BadgeOperation
    {
        [JsonPropertyName("tid")] public string TicketId { get; set; }
        [JsonPropertyName("d")] public DateTime Date { get; set; }
        /// <summary>Days from today, for seed entries (the date then follows the day the seed is loaded).</summary>
        [JsonPropertyName("j")] public int? Jour { get; set; }
        [JsonPropertyName("heure")] public string Heure { get; set; }
        [JsonPropertyName("m")] public double Montant { get; set; }
        [JsonPropertyName("slc")] public string Libelle { get; set; }
        [JsonPropertyName("ior")] public bool EnCours { get; set; }
    }

    public class User
    {
        [JsonPropertyName("uid")] public int Id { get; set; }
        [JsonPropertyName("login")] public string Login { get; set; }
        [JsonPropertyName("pwd")] public string Password { get; set; }
        [JsonPropertyName("ufn")] public string FirstName { get; set; }
        [JsonPropertyName("uln")] public string LastName { get; set; }
        [JsonPropertyName("up")] public string Phone { get; set; }
        [JsonPropertyName("um")] public string Mail { get; set; }
        [JsonPropertyName("tid")] public int TitleId { get; set; }
        [JsonPropertyName("uhms")] public bool HasMailSolde { get; set; }
        [JsonPropertyName("umss")] public double MailSeuilSolde { get; set; }
        [JsonPropertyName("ut")] public string Town { get; set; }
        [JsonPropertyName("uzc")] public string ZipCode { get; set; }
        [JsonPropertyName("usr")] public double SuggestedReload { get; set; }
        [JsonPropertyName("ufc")] public string FamilleCode { get; set; }
        [JsonPropertyName("unid")] public string NotificationId { get; set; }
        [JsonPropertyName("oisia")] public bool OptIn { get; set; }
        [JsonPropertyName("uc")] public List<UserCarte> Cartes { get; set; } = new List<UserCarte>();
        [JsonPropertyName("sites")] public List<Membership> Sites { get; set; } = new List<Membership>();
        /// <summary>Allergen ids (aid) the user declared.</summary>
        [JsonPropertyName("allergenes")] public List<string> Allergenes { get; set; } = new List<string>();
        [JsonPropertyName("likes")] public List<RecetteLikeRecord> Likes { get; set; } = new List<RecetteLikeRecord>();
        /// <summary>Selected campaign receivers (rid).</summary>
        [JsonPropertyName("campagnes")] public List<int> Campagnes { get; set; } = new List<int>();
        [JsonPropertyName("menus")] public List<UserMenuRecord> Menus { get; set; } = new List<UserMenuRecord>();
        /// <summary>Feed reactions by composed id: "LIKE" or "DISLIKE".</summary>
        [JsonPropertyName("reactions")] public Dictionary<string, string> Reactions { get; set; } = new Dictionary<string, string>();
        [JsonPropertyName("pushEnregistre")] public bool PushRegistered { get; set; }
        public Membership Site(int clientId) => Sites.FirstOrDefault(s => s.ClientId == clientId);
    }

    /// <summary>The user on one site: company and badge.</summary>
    public class Membership
    {
        [JsonPropertyName("cid")] public int ClientId { get; set; }
        [JsonPropertyName("companyId")] public int CompanyId { get; set; }
        /// <summary>Matricule of the linked badge (bnu), null when none.</summary>
        [JsonPropertyName("badge")] public string Badge { get; set; }
        [JsonPropertyName("badgeVerifie")] public bool BadgeVerified { get; set; }
    }

    public class UserCarte
    {
        [JsonPropertyName("ucid")] public int Id { get; set; }
        [JsonPropertyName("ucdi")] public string DisplayInfo { get; set; }
        [JsonPropertyName("uciu")] public string ImageURL { get; set; }
    }

    public class RecetteLikeRecord
    {
        [JsonPropertyName("rid")] public string RecetteId { get; set; }
        [JsonPropertyName("cid")] public int ClientId { get; set; }
        [JsonPropertyName("zrid")] public string ZoneRestaurationId { get; set; }
        [JsonPropertyName("date")] public string Date { get; set; }
    }

    public class UserMenuRecord
    {
        [JsonPropertyName("umid")] public int Id { get; set; }
        [JsonPropertyName("cid")] public int ClientId { get; set; }
        [JsonPropertyName("umn")] public string Nom { get; set; }
        [JsonPropertyName("azrid")] public string ZoneRestaurationId { get; set; }
        [JsonPropertyName("conviveId")] public string ConviveId { get; set; }
        [JsonPropertyName("villeId")] public int VilleId { get; set; }
        [JsonPropertyName("ecoleId")] public string EcoleId { get; set; }
        [JsonPropertyName("typeMenuId")] public int TypeMenuId { get; set; }
        [JsonPropertyName("codeMenu")] public string CodeMenu { get; set; }
    }

    public class Session
    {
        public string Token { get; set; }
        public int UserId { get; set; }
        public int ClientId { get; set; }
        public DateTime Created { get; set; }
    }

    /// <summary>The live basket of a user in a restaurant zone (one at a time per zone).</summary>
    public class Basket
    {
        public string Reference { get; set; }
        public int UserId { get; set; }
        public int ClientId { get; set; }
        public string ZoneId { get; set; }
        public DateTime Date { get; set; }
        public List<BasketArticle> Articles { get; set; } = new List<BasketArticle>();
        public List<BasketFormule> Formules { get; set; } = new List<BasketFormule>();
    }

    public class BasketArticle
    {
        public string RecetteId { get; set; }
        public int Quantite { get; set; }
    }

    public class BasketFormule
    {
        public int FormuleId { get; set; }
        public List<string> RecetteIds { get; set; } = new List<string>();
        public int Quantite { get; set; }
    }

    public class Order
    {
        [JsonPropertyName("cid")] public int Id { get; set; }
        [JsonPropertyName("uid")] public int UserId { get; set; }
        [JsonPropertyName("clid")] public int ClientId { get; set; }
        [JsonPropertyName("zrid")] public string ZoneId { get; set; }
        [JsonPropertyName("date")] public DateTime Date { get; set; }
        [JsonPropertyName("j")] public int? Jour { get; set; }
        [JsonPropertyName("creation")] public DateTime Creation { get; set; }
        [JsonPropertyName("cmplv")] public string MoyenPaiement { get; set; }
        [JsonPropertyName("rpid")] public int RetraitPointId { get; set; }
        [JsonPropertyName("rhid")] public int RetraitHoraireId { get; set; }
        [JsonPropertyName("ucid")] public int UserCarteId { get; set; }
        /// <summary>Lines as ordered: dishes (aid = rid) and set menus (aid = "F" + fid).</summary>
        [JsonPropertyName("a")] public List<OrderLine> Lignes { get; set; } = new List<OrderLine>();
        [JsonPropertyName("cptt")] public double Total { get; set; }
        [JsonPropertyName("annulee")] public bool Annulee { get; set; }
        [JsonPropertyName("dateAnnulation")] public DateTime? DateAnnulation { get; set; }
        /// <summary>Matricule of the badge debited, for a badge payment.</summary>
        [JsonPropertyName("badge")] public string Badge { get; set; }
    }

    public class OrderLine
    {
        [JsonPropertyName("aid")] public string Id { get; set; }
        [JsonPropertyName("alc")] public string Libelle { get; set; }
        [JsonPropertyName("aq")] public int Quantite { get; set; }
        [JsonPropertyName("prix")] public double PrixUnitaire { get; set; }
        /// <summary>Dishes of a set menu (rid), each counted once per set menu.</summary>
        [JsonPropertyName("recettes")] public List<string> Recettes { get; set; }
    }

    public class Reservation
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int ClientId { get; set; }
        public string ZoneId { get; set; }
        public int ItemId { get; set; }
        public DateTime Date { get; set; }
        public int Personnes { get; set; }
        public string Message { get; set; }
    }

    public class SondageReponse
    {
        public int SondageId { get; set; }
        public int SondageTypeId { get; set; }
        public string ZoneId { get; set; }
        public string Valeur { get; set; }
        public DateTime Date { get; set; }
    }

    public class AvisRecord
    {
        [JsonPropertyName("aid")] public int Id { get; set; }
        [JsonPropertyName("uid")] public int UserId { get; set; }
        [JsonPropertyName("clid")] public int ClientId { get; set; }
        [JsonPropertyName("atlv")] public string Tendance { get; set; }
        [JsonPropertyName("ac")] public string Contenu { get; set; }
        [JsonPropertyName("atpid")] public int? ThemePrincipalId { get; set; }
        [JsonPropertyName("atsid")] public int? ThemeSecondaireId { get; set; }
        [JsonPropertyName("zrid")] public string ZoneId { get; set; }
        [JsonPropertyName("msdlv")] public string SourceDonnee { get; set; }
        [JsonPropertyName("rid")] public string RecetteId { get; set; }
        [JsonPropertyName("date")] public string DateRepas { get; set; }
        [JsonPropertyName("acdt")] public DateTime Creation { get; set; }
        [JsonPropertyName("j")] public int? Jour { get; set; }
        /// <summary>The restaurant's answer; the review is ANSWERED once it has one.</summary>
        [JsonPropertyName("ar")] public string Reponse { get; set; }
    }

    public class PaiementLibreRecord
    {
        [JsonPropertyName("plid")] public int Id { get; set; }
        [JsonPropertyName("uid")] public int UserId { get; set; }
        [JsonPropertyName("clid")] public int ClientId { get; set; }
        [JsonPropertyName("plmt")] public double Montant { get; set; }
        [JsonPropertyName("plrc")] public string ReferenceConvive { get; set; }
        [JsonPropertyName("plfc")] public string FamilleCode { get; set; }
        [JsonPropertyName("plcc")] public string CommentaireConvive { get; set; }
        [JsonPropertyName("ucid")] public int UserCarteId { get; set; }
        [JsonPropertyName("plcdt")] public DateTime Creation { get; set; }
        [JsonPropertyName("j")] public int? Jour { get; set; }
        [JsonPropertyName("plslv")] public string Statut { get; set; }
    }

    public class SentMail
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }

    /// <summary>Everything the service knows. Tests read it through BackendHost.State.</summary>
    public class BackendState
    {
        public static readonly CultureInfo Fr = new CultureInfo("fr-FR");
        public static readonly JsonSerializerOptions Json = new JsonSerializerOptions
        {
            Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        };

        /// <summary>The whole seed file as loaded (catalogue, reference lists, hash keys).</summary>
        public JsonObject Seed { get; private set; }
        public List<Site> Sites { get; } = new List<Site>();
        public List<User> Users { get; private set; }
        public Dictionary<string, Session> Tokens { get; } = new Dictionary<string, Session>();
        public List<Basket> Baskets { get; } = new List<Basket>();
        public List<Order> Orders { get; private set; }
        public List<Reservation> Reservations { get; } = new List<Reservation>();
        public List<SondageReponse> Reponses { get; } = new List<SondageReponse>();
        public List<AvisRecord> Avis { get; private set; }
        public List<PaiementLibreRecord> PaiementsLibres { get; private set; }
        public List<SentMail> Mails { get; } = new List<SentMail>();
        public Dictionary<string, JsonObject> Recettes { get; } = new Dictionary<string, JsonObject>();
        private int _sequence = 24000;

        public static BackendState Load(string path)
        {
            var root = JsonNode.Parse(File.ReadAllText(path)).AsObject();
            var state = new BackendState { Seed = root };
            var today = DateTime.Today;
            foreach (var site in root["clients"].AsArray().OfType<JsonObject>())
            {
                var s = new Site { Id = (int)site["cid"], Data = site };
                if (site["badges"] is JsonArray badges)
                {
                    s.Badges = badges.Deserialize<List<BadgeAccount>>(Json);
                    site.Remove("badges");
                }
                foreach (var b in s.Badges)
                {
                    foreach (var op in b.Historique.Where(o => o.Jour.HasValue))
                        op.Date = today.AddDays(op.Jour.Value) + TimeSpan.Parse(op.Heure ?? "12:00");
                    b.SoldeDate = b.Historique.Count > 0 ? b.Historique.Max(o => o.Date) : today.AddHours(8);
                }
                state.Sites.Add(s);
            }
            foreach (var r in root["recettes"].AsArray().OfType<JsonObject>())
                state.Recettes[(string)r["rid"]] = r;
            state.Users = root["users"].Deserialize<List<User>>(Json);
            state.Orders = (root["commandes"] ?? new JsonArray()).Deserialize<List<Order>>(Json);
            foreach (var o in state.Orders.Where(o => o.Jour.HasValue))
            {
                o.Date = today.AddDays(o.Jour.Value);
                o.Creation = o.Date.AddDays(-1).AddHours(17);
            }
            state.Avis = (root["avis"] ?? new JsonArray()).Deserialize<List<AvisRecord>>(Json);
            foreach (var a in state.Avis.Where(a => a.Jour.HasValue))
                a.Creation = today.AddDays(a.Jour.Value).AddHours(13).AddMinutes(20);
            state.PaiementsLibres = (root["paiementsLibres"] ?? new JsonArray()).Deserialize<List<PaiementLibreRecord>>(Json);
            foreach (var p in state.PaiementsLibres.Where(p => p.Jour.HasValue))
                p.Creation = today.AddDays(p.Jour.Value).AddHours(18).AddMinutes(42);
            state._sequence = Math.Max(state._sequence, state.Orders.Select(o => o.Id).DefaultIfEmpty(0).Max());
            return state;
        }

        /// <summary>A fresh number for orders, reviews, reservations, cards, users...</summary>
        public int Next() => ++_sequence;

        public Site Site(int id) => Sites.FirstOrDefault(s => s.Id == id)
            ?? throw new WsException("ClientNotFoundException", "Ce site est introuvable.");
        public User User(int id) => Users.First(u => u.Id == id);

        public Session Issue(User user, int clientId)
        {
            var session = new Session { Token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant(), UserId = user.Id, ClientId = clientId, Created = DateTime.Now };
            Tokens[session.Token] = session;
            return session;
        }

        public Session Session(string token)
        {
            if (string.IsNullOrEmpty(token) || !Tokens.TryGetValue(token, out var s))
                throw new WsException("TokenInvalidException", "Votre session a expiré, veuillez vous reconnecter.");
            return s;
        }

        // ---- formats the client reads ----
        public static string Fmt(DateTime d) => d.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
        public static string Raw(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        public static string Prix(double v) => v.ToString("0.00", Fr) + " €";
        public static DateTime At(DateTime day, string hhmm) => day.Date + TimeSpan.Parse(hhmm, CultureInfo.InvariantCulture);

        /// <summary>Dates as the client sends them: dd/MM/yyyy, with or without a time.</summary>
        public static DateTime? ParseDate(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            string[] formats = { "dd/MM/yyyy", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "M/d/yyyy" };
            if (DateTime.TryParseExact(s.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) return d;
            throw new WsException("InvalidDateException", "Date invalide : " + s);
        }

        public static string Sha256(string s) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(s)));

        /// <summary>True when hash is the SHA-256 of one of the candidate strings (hex, any case, or base64).</summary>
        public static bool HashMatches(string hash, IEnumerable<string> candidates)
        {
            if (string.IsNullOrEmpty(hash)) return false;
            foreach (var c in candidates)
            {
                var bytes = SHA256.HashData(Encoding.UTF8.GetBytes(c));
                if (string.Equals(hash, Convert.ToHexString(bytes), StringComparison.OrdinalIgnoreCase) || hash == Convert.ToBase64String(bytes))
                    return true;
            }
            return false;
        }

        /// <summary>French day name, the key of the catalogue by weekday.</summary>
        public static string Jour(DateTime d) => Fr.DateTimeFormat.GetDayName(d.DayOfWeek);
    }
}
