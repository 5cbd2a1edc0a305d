/*
 * Turns one zone type and its zone count into tiles appended to HomeZrCollection for the home
 * screen. Four fixed types (Umeal, Distr'Eat 8, NEWS, PAYBILLS) get a hard-coded icon and text,
 * are handed to BuildZrByCase, and return early. Every other type picks a themed icon and then
 * branches on count. Several zones of one type collapse into one generic tile, a single zone gets
 * a detailed tile filled from its entry in _zoneRestaurationList, and a count of zero or less adds
 * nothing. For a lone SELF zone with fluidity enabled, the tile is added only after an awaited
 * service call supplies the affluence fields.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Helper;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// View Model qui permet de gérer l'affichage lors de la sélection d'une Zone de Restauration
    /// </summary>
    public partial class RestaurantZoneViewModel:RestaurantZoneViewModelBase, IRestaurantZoneViewModel
    {
        /// <summary>
        /// Méthode de construction de la zone de restauration
        /// </summary>
        /// <param name="type">Type de zone de restauration</param>
        /// <param name="count">Nombre de zone de restauration pour un type donné</param>
        /// <param name="flagTypeSite">Type du site Entrprise ou scolaire</param>
        public async Task BuildZRAsync(int count, string type, string flagTypeSite)
        {
            #region Zone hors restaurations
            // Only the fixed-type branches below fill these three defaults. Each branch passes
            // them to BuildZrByCase and returns before any zone lookup, so these types need no
            // entry in _zoneRestaurationList and ignore count and flagTypeSite.
            string defaultZrName = string.Empty;
            string defaultText = string.Empty;
            string defaultIcon = string.Empty;
            //UMEAL c'est un cas particulier : il n'y a pas de Zr pour umeal dans la famille AlloEmploye.
            if (type == "Umeal")
            {
                defaultText = "UMEAL";
                defaultIcon = "file|UM";
                defaultZrName = "ENTREPRISE";
                BuildZrByCase(defaultIcon, defaultText, defaultZrName, type);
                // Returning here keeps execution from reaching the logo switch and the count
                // branches, which would otherwise add a second tile for the same type.
                return;
            }
            else if (type == "Distr'Eat 8") // Cas particulier pour l'icone Distr'eat 8
            {
                defaultText = "Distr'Eat 8";
                defaultIcon = "file|other";
                defaultZrName = "ENTREPRISE";
                BuildZrByCase(defaultIcon, defaultText, defaultZrName, type);
                return;
            }
            else if (type == "NEWS") // Cas particulier pour le fil d'actualité
            {
                // Unlike Umeal and Distr'Eat 8, which use literal text, NEWS and PAYBILLS take
                // their label from the localized resources.
                defaultText = Properties.Resources.NewsHome;
                defaultIcon = "file|Actualities";
                defaultZrName = "ENTREPRISE";
                BuildZrByCase(defaultIcon, defaultText, defaultZrName, type);
                return;
            }
            else if (type == "PAYBILLS") // Cas particulier pour le paiement.
            {
                defaultText = Properties.Resources.PayBillsHome;
                defaultIcon = "file|Paiement";
                defaultZrName = "ENTREPRISE";
                BuildZrByCase(defaultIcon, defaultText, defaultZrName, type);
                return;
            }
            #endregion
            // This is a base image key: each tile appends the theme-specific suffix and ".png" to
            // it. For example, SELF gives "file|self" plus the suffix plus ".png". Any type not
            // listed falls back to "file|other".
            string logo;
            switch (type)
            {
                case "SELF":
                    logo = "file|self";
                    break;
                case "RR":
                    logo = "file|RR";
                    break;
                case "REPAS_SOIR": // PRECOMMANDE 
                    logo = "file|RS";
                    break;
                default:
                    logo = "file|other";
                    break;
            }

            // on compte le nombre de ZR pour chaque type pour voir si c'est un item à déplier ou pas
            var filter = _zoneRestaurationList.Where(c => c.TypeLogicValue == type);

            // count comes from the caller and is not checked against _zoneRestaurationList. It
            // alone decides between the grouped tile (more than one) and the detailed tile
            // (exactly one).
            if (count > 1)
            {
                #region Ajout des menus restaurants générique

                // The grouped tile carries no zone data: ZoneRestaurationId is empty and menu
                // detail and affluence are off. ZrId is the type itself for RR, SELF and
                // REPAS_SOIR, while every other type gets "Autres" and so shares that id. The name
                // is the SELF or RR label, and any other type, REPAS_SOIR included, gets the
                // generic other label.
                HomeZrCollection.Add(new HomeZRViewModel
                {
                    IconZrName = logo + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png",
                    ZrName = (type == "SELF") ? Properties.Resources.EntrepriseDefaultMenuZRName : (type == "RR") ? Properties.Resources.EntrepriseDefaultMenuRRName : Properties.Resources.EntrepriseDefaultAutreName,
                    ZrId = type == "RR" || type == "SELF" || type == "REPAS_SOIR" ? type : "Autres",
                    ZrClientLogic = "ENTREPRISE",
                    HasAffluence = false,
                    IconAffluence = "",
                    TextAffluence = "",
                    ShowMenuDetail = false,
                    ZoneRestaurationId = String.Empty,
                    ZoneRestaurationNom = null,
                    OpeningHours = null,
                    IsArticificiel = false,
                    ShowInfoPicto = true,
                    ZRItemListViewBackGroundColor = ""
                });

                #endregion
            }
            else if (count == 1)
            {
                // FirstOrDefault yields null when no zone of this type is loaded. The branches
                // below read its fields without a check, so a count of 1 requires a matching zone
                // in _zoneRestaurationList.
                var zoneRestauration = _zoneRestaurationList.Where(x => x.TypeLogicValue == type).FirstOrDefault();
                if (type == "SELF")
                {
                    if (ContextViewModel.ContextDataVM.IsFluiditeAvailable)
                    {
                        // The fluidity view model is resolved before the call, because it later
                        // maps the returned Value to the affluence text and image.
                        var fluidityVM = Framework.Services.Container().Resolve<IFluiditeViewModel>();
                        // Runs before the request is built, because the request reads
                        // GlobalConfigService.Data.ListFluidityBySite for the current site.
                        ChangeListFluidityBySite();

                        var request = new GetFluidityRequest();
                        // The request carries the favourite token value from the global config, so
                        // TokenFavori must be set by the time this runs.
                        request.Token = GlobalConfigService.Data.TokenFavori.TokenVal;
                        request.ZoneRestaurationId = zoneRestauration.Id;
                        // The fluidity settings come from the first ListFluidityBySite entry whose
                        // SiteId matches the current site. With no such entry, the request is
                        // still sent, with an empty zone type and 0 minutes.
                        request.FluidityZoneTypeLogicValue = GlobalConfigService.Data.ListFluidityBySite.Where(x => x.SiteId == ContextViewModel.ContextDataVM.OneSite.Id).FirstOrDefault() == null ? "" : GlobalConfigService.Data.ListFluidityBySite.Where(x => x.SiteId == ContextViewModel.ContextDataVM.OneSite.Id).FirstOrDefault().LogicValueZnType;
                        // Minutes is stored as a string and parsed with int.Parse, so a matching
                        // entry must hold a plain integer or this line throws before the service
                        // is called.
                        request.DiffMinutes = GlobalConfigService.Data.ListFluidityBySite.Where(x => x.SiteId == ContextViewModel.ContextDataVM.OneSite.Id).FirstOrDefault() == null ? 0 : int.Parse(GlobalConfigService.Data.ListFluidityBySite.Where(x => x.SiteId == ContextViewModel.ContextDataVM.OneSite.Id).FirstOrDefault().Minutes);

                        // This awaits a service call. The entry is added only after the call
                        // returns; a failed call or one with no data adds it with affluence off.
                        var result = await Framework.Services.Container().Resolve<IFluiditeService>().GetFluiditeAsync(request);

                        // Apart from the affluence fields, this tile matches the non-fluidity SELF
                        // tile below. Affluence also requires GetfluiditeText to map the returned
                        // Value to non-empty text. TextAffluence joins that text with the two
                        // characters on each side of the first colon in DateDebutFormat, so a text
                        // "Fluide" and "T11:45:00" give "Fluide - 11:45".
                        HomeZrCollection.Add(new HomeZRViewModel
                        {
                            IconZrName = logo + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png",
                            ZrName = Resources.EntrepriseMenuZRPrefix + ' ' + @zoneRestauration.Nom,
                            ZrId = @zoneRestauration.TypeLogicValue,
                            ZrClientLogic = "ENTREPRISE",
                            HasAffluence = result.Success && result.Data != null && fluidityVM.GetfluiditeText(result.Data.Value) != null && fluidityVM.GetfluiditeText(result.Data.Value) != "" ? true : false,
                            IconAffluence = result.Success && result.Data != null && fluidityVM.GetfluiditeText(result.Data.Value) != null && fluidityVM.GetfluiditeText(result.Data.Value) != "" ? fluidityVM.GetfluiditeImage(result.Data.Value) : "",
                            TextAffluence = result.Success && result.Data != null && fluidityVM.GetfluiditeText(result.Data.Value) != null && fluidityVM.GetfluiditeText(result.Data.Value) != "" ? String.Format("{0} - {1}", fluidityVM.GetfluiditeText(result.Data.Value), result.Data.DateDebutFormat.Substring(result.Data.DateDebutFormat.IndexOf(":") - 2, 2) + ":" + result.Data.DateDebutFormat.Substring(result.Data.DateDebutFormat.IndexOf(":") + 1, 2)) : "",
                            GerantMail = zoneRestauration.GerantMail,
                            GerantNom = zoneRestauration.GerantNom,
                            GerantPrenom = zoneRestauration.GerantPrenom,
                            GerantTelephone = zoneRestauration.GerantTelephone,
                            GerantMobile = zoneRestauration.GerantMobile,
                            GerantImage = !string.IsNullOrEmpty(zoneRestauration.GerantImage) ? "uri|" + zoneRestauration.GerantImage : string.Empty,
                            ShowMenuDetail = true,
                            ZoneRestaurationId = zoneRestauration.Id,
                            ZoneRestaurationNom = zoneRestauration.Nom,
                            OpeningHours = string.IsNullOrEmpty(zoneRestauration.HoraireOuverture) || string.IsNullOrEmpty(zoneRestauration.HoraireFermeture) ? string.Empty : zoneRestauration.HoraireOuverture.Substring(zoneRestauration.HoraireOuverture.IndexOf(":") - 2, 2) + ":" + zoneRestauration.HoraireOuverture.Substring(zoneRestauration.HoraireOuverture.IndexOf(":") + 1, 2) + " - " + zoneRestauration.HoraireFermeture.Substring(zoneRestauration.HoraireFermeture.IndexOf(":") - 2, 2) + ":" + zoneRestauration.HoraireFermeture.Substring(zoneRestauration.HoraireFermeture.IndexOf(":") + 1, 2),
                            IsArticificiel = zoneRestauration.IsArtificial,
                            ShowInfoPicto = !zoneRestauration.IsArtificial ? true : false,
                            ZRItemListViewBackGroundColor = ""
                        });

                    }
                    else
                    {
                        // OpeningHours keeps the two characters on each side of the first colon of
                        // the opening and closing times, so "08:30:00" and "14:00:00" give "08:30
                        // - 14:00". It is empty if either time is missing, and each present time
                        // needs two characters before and after its colon. The manager image gets
                        // a "uri|" prefix only when set, and the info pictogram shows only for
                        // zones that are not artificial.
                        HomeZrCollection.Add(new HomeZRViewModel
                        {
                            IconZrName = logo + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png",
                            ZrName = Resources.EntrepriseMenuZRPrefix + ' ' + @zoneRestauration.Nom,
                            ZrId = @zoneRestauration.TypeLogicValue,
                            ZrClientLogic = "ENTREPRISE",
                            HasAffluence = false,
                            IconAffluence = string.Empty,
                            TextAffluence = string.Empty,
                            GerantMail = zoneRestauration.GerantMail,
                            GerantNom = zoneRestauration.GerantNom,
                            GerantPrenom = zoneRestauration.GerantPrenom,
                            GerantTelephone = zoneRestauration.GerantTelephone,
                            GerantMobile = zoneRestauration.GerantMobile,
                            GerantImage = !string.IsNullOrEmpty(zoneRestauration.GerantImage) ? "uri|" + zoneRestauration.GerantImage : string.Empty,
                            ShowMenuDetail = true,
                            ZoneRestaurationId = zoneRestauration.Id,
                            ZoneRestaurationNom = zoneRestauration.Nom,
                            OpeningHours = string.IsNullOrEmpty(zoneRestauration.HoraireOuverture) || string.IsNullOrEmpty(zoneRestauration.HoraireFermeture) ? string.Empty : zoneRestauration.HoraireOuverture.Substring(zoneRestauration.HoraireOuverture.IndexOf(":") - 2, 2) + ":" + zoneRestauration.HoraireOuverture.Substring(zoneRestauration.HoraireOuverture.IndexOf(":") + 1, 2) + " - " + zoneRestauration.HoraireFermeture.Substring(zoneRestauration.HoraireFermeture.IndexOf(":") - 2, 2) + ":" + zoneRestauration.HoraireFermeture.Substring(zoneRestauration.HoraireFermeture.IndexOf(":") + 1, 2),
                            IsArticificiel = zoneRestauration.IsArtificial,
                            ShowInfoPicto = !zoneRestauration.IsArtificial ? true : false,
                            ZRItemListViewBackGroundColor = ""
                        });
                    }
                }
                else if (type == "SELF" && flagTypeSite == "SCOLAIRE")
                {
                    await BuildZRScolaire();
                }
                // Ajout de l'item repas du soir générique (cas n*1)
                else if (type == "REPAS_SOIR")
                {
                    // The evening-meal tile uses the evening-meal prefix before the zone name and
                    // keeps the type as ZrId. It adds the pre-order flag and the formatted
                    // order-closing and cancellation-limit times, copied from the zone unchanged.
                    HomeZrCollection.Add(new HomeZRViewModel
                    {
                        IconZrName = logo + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png",
                        ZrName = Resources.EntrepriseMenuSoirPrefix + ' ' + @zoneRestauration.Nom,
                        ZrId = type,
                        ZrClientLogic = "ENTREPRISE",
                        HasAffluence = false,
                        IconAffluence = "",
                        TextAffluence = "",
                        GerantMail = zoneRestauration.GerantMail,
                        GerantNom = zoneRestauration.GerantNom,
                        GerantPrenom = zoneRestauration.GerantPrenom,
                        GerantTelephone = zoneRestauration.GerantTelephone,
                        GerantMobile = zoneRestauration.GerantMobile,
                        GerantImage = !string.IsNullOrEmpty(zoneRestauration.GerantImage) ? "uri|" + zoneRestauration.GerantImage : string.Empty,
                        ShowMenuDetail = true,
                        ZoneRestaurationId = zoneRestauration.Id,
                        ZoneRestaurationNom = zoneRestauration.Nom,
                        OpeningHours = string.IsNullOrEmpty(zoneRestauration.HoraireOuverture) || string.IsNullOrEmpty(zoneRestauration.HoraireFermeture) ? string.Empty : zoneRestauration.HoraireOuverture.Substring(zoneRestauration.HoraireOuverture.IndexOf(":") - 2, 2) + ":" + zoneRestauration.HoraireOuverture.Substring(zoneRestauration.HoraireOuverture.IndexOf(":") + 1, 2) + " - " + zoneRestauration.HoraireFermeture.Substring(zoneRestauration.HoraireFermeture.IndexOf(":") - 2, 2) + ":" + zoneRestauration.HoraireFermeture.Substring(zoneRestauration.HoraireFermeture.IndexOf(":") + 1, 2),
                        IsArticificiel = zoneRestauration.IsArtificial,
                        ShowInfoPicto = !zoneRestauration.IsArtificial ? true : false,
                        ZRItemListViewBackGroundColor = "",

                        //PRECOMMANDE
                        //Horaires à afficher :
                        HoraireFermeturePrecommandeFormat = zoneRestauration.HoraireFermeturePrecommandeFormat, //HC
                        HoraireLimiteAnnulationFormat = zoneRestauration.HoraireLimiteAnnulationFormat, //HLA
                        IsPrecommande = zoneRestauration.IsPrecommande
                    });
                }
                else
                {
                    // For RR the zone found above is reused. For any other type, filter.First()
                    // reruns the same type query and throws if nothing matches instead of giving
                    // null. Both pick the first zone of the type in list order.
                    Models.ZoneRestauration zoneRestaurationToPut = type == "RR" ? zoneRestauration : filter.First();
                    // Only RR gets a prefixed name and ZrId "RR". Any other type shows the zone's
                    // bare name and uses its TypeLogicValue as ZrId, which equals type because
                    // filter matched on it. For example, type "RR" with zone Nom "Nord" gives
                    // EntrepriseMenuRRPrefix + " Nord".
                    HomeZrCollection.Add(new HomeZRViewModel
                    {
                        IconZrName = logo + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png",
                        ZrName = type == "RR" ? Resources.EntrepriseMenuRRPrefix + ' ' + @zoneRestauration.Nom : filter.First().Nom,
                        ZrId = type == "RR" ? type : filter.First().TypeLogicValue,
                        ZrClientLogic = "ENTREPRISE",
                        HasAffluence = false,
                        IconAffluence = "",
                        TextAffluence = "",
                        GerantMail = zoneRestaurationToPut.GerantMail,
                        GerantNom = zoneRestaurationToPut.GerantNom,
                        GerantPrenom = zoneRestaurationToPut.GerantPrenom,
                        GerantTelephone = zoneRestaurationToPut.GerantTelephone,
                        GerantMobile = zoneRestaurationToPut.GerantMobile,
                        GerantImage = !string.IsNullOrEmpty(zoneRestaurationToPut.GerantImage) ? "uri|" + zoneRestaurationToPut.GerantImage : string.Empty,
                        ShowMenuDetail = true,
                        ZoneRestaurationId = zoneRestaurationToPut.Id,
                        ZoneRestaurationNom = zoneRestaurationToPut.Nom,
                        OpeningHours = string.IsNullOrEmpty(zoneRestaurationToPut.HoraireOuverture) || string.IsNullOrEmpty(zoneRestaurationToPut.HoraireFermeture) ? string.Empty : zoneRestaurationToPut.HoraireOuverture.Substring(zoneRestaurationToPut.HoraireOuverture.IndexOf(":") - 2, 2) + ":" + zoneRestaurationToPut.HoraireOuverture.Substring(zoneRestaurationToPut.HoraireOuverture.IndexOf(":") + 1, 2) + " - " + zoneRestaurationToPut.HoraireFermeture.Substring(zoneRestaurationToPut.HoraireFermeture.IndexOf(":") - 2, 2) + ":" + zoneRestaurationToPut.HoraireFermeture.Substring(zoneRestaurationToPut.HoraireFermeture.IndexOf(":") + 1, 2),
                        IsArticificiel = zoneRestaurationToPut.IsArtificial,
                        ShowInfoPicto = !zoneRestaurationToPut.IsArtificial ? true : false,
                        ZRItemListViewBackGroundColor = "",

                        //PRECOMMANDE
                        //Horaires à afficher :
                        HoraireFermeturePrecommandeFormat = zoneRestaurationToPut.HoraireFermeturePrecommandeFormat, //HC
                        HoraireLimiteAnnulationFormat = zoneRestaurationToPut.HoraireLimiteAnnulationFormat, //HLA
                        IsPrecommande = zoneRestaurationToPut.IsPrecommande
                    });
                }
            }
        }
    }
}
