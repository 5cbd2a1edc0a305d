/*
 * Fetches a restaurant zone's crowd level from the service and turns its status string into the
 * four bound display strings: colour, localized text, icon and an hour taken from the start date.
 * The three mapping methods share the same status keys, so adding a status means adding a case to
 * each of them.
 */
using System;
using System.Threading.Tasks;

using Mivetia;

using Mivetia.Diagnostic;
using Mivetia.Models;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;

using System.Runtime;
using Mivetia.MicroFramework.Models.Code;

namespace SolvoVio.Common.ViewModels
{
    public class FluiditeViewModel : FluiditeViewModelBase, IFluiditeViewModel
    {
        private IGlobalConfigService GlobalConfigService;
        private IFluiditeService FluiditeService;

        protected override void OnInitialize()
        {
            base.OnInitialize();

            GlobalConfigService = Framework.Services.GlobalConfigService();
            FluiditeService = Framework.Services.Container().Resolve<SolvoVio.Common.Services.IFluiditeService>();
        }
        public async Task GetFluditeValues(string p_Token, string p_ZoneRestaurationId)
        {
            // BeginWork is paired with EndWork in the finally block, so the busy state is cleared
            // even when the call or the parsing throws.
            BeginWork();

            try
            {
                var request = new SolvoVio.Common.Models.Requests.GetFluidityRequest();
                request.Token = p_Token;
                request.ZoneRestaurationId = p_ZoneRestaurationId;
                request.FluidityZoneTypeLogicValue = "";
                request.DiffMinutes = 0;

                var result = await Framework.Services.Container().Resolve<SolvoVio.Common.Services.IFluiditeService>().GetFluiditeAsync(request);
                // When the call reports no success, all four properties keep their previous
                // values.
                if (result.Success)
                {
                    FluiditeColor = GetfluiditeColor(result.Data.Value);
                    FluiditeTextValue = GetfluiditeText(result.Data.Value);
                    FluiditeIconValue = GetfluiditeImage(result.Data.Value);
                    // Takes the two characters before the first colon and the next three after
                    // them. For example, a date string containing "14:30:00" gives "14:30". If
                    // there is no colon, or it sits at index 0 or 1, Substring throws. The catch
                    // then swallows the error, leaving the colour, text and icon already set.
                    FluiditeHour = ((result.Data.DateDebutFormat.Substring(result.Data.DateDebutFormat.IndexOf(":") - 2))).Substring(0, 5);
                }


            }
            catch (Exception exception)
            {
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Returns a hex colour for the FLUID, SLOW and SATURATED statuses. An empty value,
        /// "UNKNOW" or any other value yields an empty string.
        /// </summary>
        public string GetfluiditeColor(string p_FluiditeValue)
        {
            if (p_FluiditeValue != "")
            {
                switch (p_FluiditeValue)
                {
                    case "FLUID":
                        return "#00FF00";

                    case "SLOW":
                        return "#FF6600";

                    case "SATURATED":
                        return "#E30206";

                    case "UNKNOW":
                        return "";

                    default:
                        return "";
                }
            }
            return "";
        }

        /// <summary>
        /// Uses the same three statuses to pick an icon string. Every other value, including empty,
        /// yields an empty string.
        /// </summary>
        public string GetfluiditeImage(string p_FluiditeValue)
        {
            if (p_FluiditeValue != "")
            {
                switch (p_FluiditeValue)
                {
                    case "FLUID":
                        return "file|IconeAffluenceFLUID.png";

                    case "SLOW":
                        return "file|IconeAffluenceSLOW.png";

                    case "SATURATED":
                        return "file|IconeAffluenceSATURATED.png";

                    case "UNKNOW":
                        return "";

                    default:
                        return "";
                }
            }
            return "";
        }
        /// <summary>
        /// Takes the text from the localized resources, so the wording follows the current culture.
        /// Unmatched or empty values yield an empty string.
        /// </summary>
        public string GetfluiditeText(string p_FluiditeValue)
        {
            if (p_FluiditeValue != "")
            {
                switch (p_FluiditeValue)
                {
                    case "FLUID":
                        return Properties.Resources.Affluence_Fluide;

                    case "SLOW":
                        return Properties.Resources.Affluence_Moyen;

                    case "SATURATED":
                        return Properties.Resources.Affluence_Satured;

                    case "UNKNOW":
                        return "";

                    default:
                        return "";
                }
            }
            return "";
        }

        private string Locale = Properties.Resources.CultureInfoCurrentCultureName;
    }
}
