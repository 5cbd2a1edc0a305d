// Stands in for the device services that only a phone has (network state, dialler, SMS, mail,
// position, language, system version): each prints what it is asked, records it in Phone.Log
// and answers plainly. The start registers them in the Mivetia container.
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Mivetia;

namespace Stubs
{
    /// <summary>The network: connected unless a test turns Phone.IsConnected off.</summary>
    public class NetworkService : INetworkService
    {
        public bool IsConnected => Phone.IsConnected;
    }

    /// <summary>The dialler and the SMS application.</summary>
    public class PhoneService : IPhoneService
    {
        public void DialNumber(string p_Number) => Phone.Report("[phone] call " + p_Number);

        public void SendSms(string p_Number, string p_Message) => Phone.Report("[phone] SMS to " + p_Number + ": " + p_Message);
    }

    /// <summary>The mail application: the mail is shown as written, and sent.</summary>
    public class SendMailService : ISendMailService
    {
        public Task SendEmailAsync(string p_To, string p_Subject, string p_Body)
        {
            Phone.Report("[phone] mail to " + p_To + ": " + p_Subject + Environment.NewLine + p_Body);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The position: SOLVOVIO_POSITION="latitude,longitude" (invariant numbers), else the centre
    /// of Paris.
    /// </summary>
    public class Geolocator : IGeolocator
    {
        public Task<Position> GetPositionAsync(int p_TimeoutMilliseconds, CancellationToken p_CancellationToken, bool p_IncludeHeading)
        {
            double latitude = 48.8566, longitude = 2.3522;
            var setting = Environment.GetEnvironmentVariable("SOLVOVIO_POSITION");
            if (!string.IsNullOrWhiteSpace(setting))
            {
                var parts = setting.Split(',');
                latitude = double.Parse(parts[0].Trim(), CultureInfo.InvariantCulture);
                longitude = double.Parse(parts[1].Trim(), CultureInfo.InvariantCulture);
            }
            Phone.Report("[phone] position " + latitude.ToString(CultureInfo.InvariantCulture) + "," + longitude.ToString(CultureInfo.InvariantCulture));
            return Task.FromResult(new Position { Latitude = latitude, Longitude = longitude, Timestamp = DateTimeOffset.Now });
        }
    }

    /// <summary>The phone's language: French (France).</summary>
    public class LocalizeService : ILocalizeService
    {
        public CultureInfo GetCurrentCultureInfo() => new CultureInfo("fr-FR");
    }

    /// <summary>The phone's system: Android 7 (Nougat).</summary>
    public class VersionService : IVersionService
    {
        public bool CheckNougatVersion() => true;
    }
}
