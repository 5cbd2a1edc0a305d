// Stand-in for V3_00/AuthPortail.cfc: sign-in, token refresh, sign-out and sign-in to a new site.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Backend
{
    static class AuthPortail
    {
        public static void Map(Dictionary<string, Func<Call, object>> r)
        {
            r["AuthPortail.connect"] = Connect;
            r["AuthPortail.disconnect"] = Disconnect;
            r["AuthPortail.refresh"] = Refresh;
            r["AuthPortail.connectToClient"] = ConnectToClient;
        }

        /// <summary>The token as the app reads it (Token model).</summary>
        public static object Token(BackendState state, Session s)
        {
            var site = state.Site(s.ClientId);
            return new { cid = s.ClientId, uid = s.UserId, t = s.Token, cn = site.Nom, clv = site.ConfigLogicValue };
        }

        /// <summary>Checks a login or mail and its password.</summary>
        public static User Authenticate(Call c, string cle, string mdp)
        {
            var user = c.State.Users.FirstOrDefault(u => string.Equals(u.Mail, cle?.Trim(), StringComparison.OrdinalIgnoreCase)
                                                      || (!string.IsNullOrEmpty(u.Login) && string.Equals(u.Login, cle?.Trim(), StringComparison.OrdinalIgnoreCase)));
            if (user == null || user.Password != mdp)
                throw new WsException("AuthenticationFailedException", "Identifiant ou mot de passe incorrect.");
            return user;
        }

        static object Connect(Call c)
        {
            var user = Authenticate(c, c.S("cle"), c.S("mdp"));
            if (user.Sites.Count == 0)
                throw new WsException("AccountWithoutOpenPortailException", "Votre compte n'est rattaché à aucun site ouvert. Choisissez votre site pour continuer.");
            return user.Sites.Select(m => Token(c.State, c.State.Issue(user, m.ClientId))).ToList();
        }

        static IEnumerable<string> TokenList(Call c)
        {
            var sep = string.IsNullOrEmpty(c.S("sep")) ? "," : c.S("sep");
            return (c.S("listToken") ?? "").Split(sep, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }

        static object Disconnect(Call c)
        {
            foreach (var t in TokenList(c)) c.State.Tokens.Remove(t);
            return null;
        }

        /// <summary>Replaces the tokens sent by fresh ones, one per site the user still has.</summary>
        static object Refresh(Call c)
        {
            var sessions = TokenList(c).Select(t => c.State.Session(t)).ToList();
            if (sessions.Count == 0) c.State.Session(null);
            foreach (var s in sessions) c.State.Tokens.Remove(s.Token);
            var result = new List<object>();
            foreach (var userId in sessions.Select(s => s.UserId).Distinct())
            {
                var user = c.State.User(userId);
                result.AddRange(user.Sites.Select(m => Token(c.State, c.State.Issue(user, m.ClientId))));
            }
            if (result.Count == 0)
                throw new WsException("TokenInvalidException", "Votre compte n'est plus rattaché à aucun site, veuillez vous reconnecter.");
            return result;
        }

        /// <summary>Signs in a user and attaches the account to a site (idUser carries the company id).</summary>
        static object ConnectToClient(Call c)
        {
            var user = Authenticate(c, c.S("cle"), c.S("mdp"));
            var site = c.State.Site(c.I("idClient"));
            UserPortail.Join(c, user, site, c.I("idUser"));
            return Token(c.State, c.State.Issue(user, site.Id));
        }
    }
}
