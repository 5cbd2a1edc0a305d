using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Mivetia
{
    #region Services de la plateforme (enregistrés par l'application)

    /// <summary>
    /// Fichiers de l'application. Les noms sont relatifs au dossier de l'application.
    /// </summary>
    public interface IFileService
    {
        bool Exist(string p_FileName);

        Task<bool> ExistAsync(string p_FileName);

        void Delete(string p_FileName);

        void SaveImage(MemoryStream p_Stream, string p_FileName);

        MemoryStream LoadImage(string p_FileName);

        StringBuilder LoadText(string p_FileName);

        Task<StringBuilder> LoadTextAsync(string p_FileName);

        void SaveText(string p_FileName, StringBuilder p_Text);

        Task SaveTextAsync(string p_FileName, StringBuilder p_Text);

        Task<T> LoadObjectAsync<T>(string p_FileName, T p_DefaultValue = default(T));

        void SaveObject<T>(string p_FileName, T p_Object);

        DateTime GetLastWriteTime(string p_FileName);
    }

    /// <summary>
    /// Langue du téléphone.
    /// </summary>
    public interface ILocalizeService
    {
        CultureInfo GetCurrentCultureInfo();
    }

    /// <summary>
    /// Application elle-même.
    /// </summary>
    public interface IApplicationService
    {
        /// <summary>
        /// Ferme l'application.
        /// </summary>
        void Close();
    }

    /// <summary>
    /// Notifications push (Batch).
    /// </summary>
    public interface IBatchNotificationService
    {
        void StartBatch(string p_ApiKey);

        bool RegisterUser(string p_UserNotificationId);

        bool HasBatchStarted { get; set; }
    }

    /// <summary>
    /// Version du système du téléphone.
    /// </summary>
    public interface IVersionService
    {
        /// <summary>
        /// True on Android 7 (Nougat).
        /// </summary>
        bool CheckNougatVersion();
    }

    /// <summary>
    /// Etat du réseau.
    /// </summary>
    public interface INetworkService
    {
        bool IsConnected { get; }
    }

    /// <summary>
    /// Téléphone : appel et SMS.
    /// </summary>
    public interface IPhoneService
    {
        void DialNumber(string p_Number);

        void SendSms(string p_Number, string p_Message);
    }

    /// <summary>
    /// Envoi de mail par l'application mail du téléphone.
    /// </summary>
    public interface ISendMailService
    {
        Task SendEmailAsync(string p_To, string p_Subject, string p_Body);
    }

    /// <summary>
    /// Position du téléphone.
    /// </summary>
    public interface IGeolocator
    {
        Task<Position> GetPositionAsync(int p_TimeoutMilliseconds, CancellationToken p_CancellationToken, bool p_IncludeHeading);
    }

    /// <summary>
    /// Une position du téléphone.
    /// </summary>
    public class Position
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public DateTimeOffset Timestamp { get; set; }
    }

    #endregion

    #region Services du framework

    /// <summary>
    /// Thèmes de l'application.
    /// </summary>
    public interface IThemeService
    {
        void Apply(string p_ThemeName);
    }

    /// <summary>
    /// Assemblies of the application, searched for the interactions (views) named by a string.
    /// </summary>
    public interface IAssemblyService
    {
        void RegisterAssembly(Assembly p_Assembly);

        /// <summary>
        /// The type of that simple name in the registered assemblies, or null.
        /// </summary>
        Type FindType(string p_TypeName);
    }

    public class AssemblyService : IAssemblyService
    {
        private List<Assembly> _Assemblies = new List<Assembly>();

        public void RegisterAssembly(Assembly p_Assembly)
        {
            lock (_Assemblies)
            {
                if (!_Assemblies.Contains(p_Assembly))
                    _Assemblies.Add(p_Assembly);
            }
        }

        public Type FindType(string p_TypeName)
        {
            lock (_Assemblies)
                return _Assemblies.SelectMany(a => a.DefinedTypes).Where(t => t.Name == p_TypeName).Select(t => t.AsType()).FirstOrDefault();
        }
    }

    /// <summary>
    /// Sérialisation des objets en texte.
    /// </summary>
    public interface ISerializerService
    {
        StringBuilder Serialize(object p_Object);

        T Deserialize<T>(StringBuilder p_Text);
    }

    /// <summary>
    /// Serialization in JSON (Newtonsoft), with the JsonProperty names of the models.
    /// </summary>
    public class SerializerService : ISerializerService
    {
        public StringBuilder Serialize(object p_Object)
        {
            return new StringBuilder(JsonConvert.SerializeObject(p_Object));
        }

        public T Deserialize<T>(StringBuilder p_Text)
        {
            return JsonConvert.DeserializeObject<T>(p_Text.ToString());
        }
    }

    /// <summary>
    /// Empreintes cryptographiques.
    /// </summary>
    public interface ICryptography
    {
        /// <summary>
        /// SHA-256 of the UTF-8 text, in lower-case hexadecimal.
        /// </summary>
        string SHA256StringHash(string p_Text);
    }

    public class Cryptography : ICryptography
    {
        public string SHA256StringHash(string p_Text)
        {
            using (var l_Sha256 = SHA256.Create())
            {
                var l_Hash = l_Sha256.ComputeHash(Encoding.UTF8.GetBytes(p_Text));
                return string.Concat(l_Hash.Select(b => b.ToString("x2")));
            }
        }
    }

    #endregion
}
