/*
 * A table-reservation form model: PreparePage fills the person-count, date and time-slot lists,
 * and the validate command turns the chosen entries into a ReservationRequest for the reservation
 * service. Services are resolved in OnInitialize, and the global config service supplies the token
 * sent with each request. Each picker's choice is held as an index into its list, with -1 meaning
 * nothing is chosen. PreparePage must therefore run before the validate command, which reads the
 * lists through those indexes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace SolvoVio.Common.ViewModels
{
    public class ReservationViewModel : ReservationViewModelBase, IReservationViewModel
    {
        public ReservationViewModel()
        {
        }

        private IAuthService AuthService;
        private IClientService ClientService;
        private IUserService UserService;
        private IBadgeService BadgeService;
        private string Locale = Resources.CultureInfoCurrentCultureName;
        private IGlobalConfigService GlobalConfigService;
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // These fields stay null until OnInitialize has run, so any code that uses them
            // depends on it having been called first.
            ClientService = Services.Container().Resolve<IClientService>();
            AuthService = Services.Container().Resolve<IAuthService>();
            UserService = Services.Container().Resolve<IUserService>();
            BadgeService = Services.Container().Resolve<IBadgeService>();
            GlobalConfigService = Services.GlobalConfigService();
            IsPopupVisible = false;
        }

        public void PreparePage(string formule,int idFormule, string nameZR, string zoneRestaurationId)
        {
            // CultureInfo expects hyphenated names, so an underscore form such as "fr_FR" is
            // turned into "fr-FR" here.
            CultureInfo ci = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
            //Zone ResTaurant
            Name = nameZR;
            Formule = formule;
            ItemId = idFormule;
            ZoneRestaurationId = zoneRestaurationId;
            //Creation of the persons
            for (int i = 1; i < 51; i++)
            {
                // Index 0 is the singular "1 person" entry and indexes 1 to 49 are plural, 50
                // entries in all. Because each Id equals index i-1, Id+1 gives the number of
                // people.
                if (i == 1)
                    ListPerson.Add(new PersonViewModel
                    {
                        Id = i - 1,
                        Name = i + " " + Resources.ReservationPerson
                    });
                else
                    ListPerson.Add(new PersonViewModel
                    {
                        Id = i - 1,
                        Name = i + " " + Resources.ReservationPersons
                    });
            }
            //Creation of the date
            var start = DateTime.Now;
            // The start keeps the current time of day, but the end is midnight of the day two
            // months ahead. At 10:00 each stepped value is also 10:00, so the last day added is
            // the day before that end date. Only the date part is shown later.
            var end = DateTime.Now.AddMonths(2).Date;

            List<DateTime> chkLsDate = new List<DateTime>();
            for (var dt = start; dt <= end; dt = dt.AddDays(1))
            {
                chkLsDate.Add(dt);
            }
            // Each Id equals its index in the list, which is what CurrentSelectedIndexDate indexes
            // into.
            for (int i = 0; i < chkLsDate.Count; i++)
            {
                ListDates.Add(new ReservationDateViewModel
                {
                    Id = i,
                    Value = chkLsDate[i].Date.ToString("D", ci),
                    ValueFormatted = chkLsDate[i].Date.ToString("dd/MM/yyyy", ci)
                });
            }
            //Creation of the hours
            var artime = new List<string>();
            // Hours 8 to 20 with minutes 0, 15, 30 and 45 give 52 slots, from 08:00 to 20:45.
            for (int hour = 8; hour < 21; hour++)
            {
                // Padding to two digits keeps every slot as "HH:mm", for example "08:15", which
                // the request string relies on.
                var hourToAdd = hour < 10 ? "0" + hour.ToString() : hour.ToString();
                for (int min = 0; min < 60; min += 15)
                {
                    artime.Add(hourToAdd + ":" + (min < 10 ? "0" + min.ToString() : min.ToString()));
                }
            }
            //Add hours
            for (var i = 0; i < artime.Count; i++)
            {
                this.ListHours.Add(new ReservationHoursViewModel
                {
                    Id = i,
                    Value = artime[i]
                });
            }
            //Default selectedIndex
            CurrentSelectedIndexDate = -1;
            // With -1 no entry is preselected, so OnValidate reports each picker as Required until
            // the user makes a choice.
            CurrentSelectedIndexHour = -1;
            CurrentSelectedIndexPerson = -1;
        }

        /// <summary>
        /// Each picker still at -1 adds its own Required error, tagged with that picker's property
        /// name so the error can be tied to that field.
        /// </summary>
        protected override void OnValidate(IValidationContext p_Context)
        {
            base.OnValidate(p_Context);
            if (CurrentSelectedIndexDate == -1)
            {
                p_Context.AddError(Resources.Required, new string[] { CurrentSelectedIndexDate_PROPERTYNAME });
            }

            if (CurrentSelectedIndexHour == -1)
            {
                p_Context.AddError(Resources.Required, new string[] { CurrentSelectedIndexHour_PROPERTYNAME });
            }

            if (CurrentSelectedIndexPerson == -1)
            {
                p_Context.AddError(Resources.Required, new string[] { CurrentSelectedIndexPerson_PROPERTYNAME });
            }
        }

        /// <summary>
        /// The finally block calls EndWork even when validation fails, the service returns an error
        /// or an exception is thrown. Exceptions raised after the await land in the catch here
        /// rather than escaping this async void method.
        /// </summary>
        protected override async void OnValidateCommand_Execute(object p_Parameter)
        {
            this.BeginWork();

            try
            {
                if (Validate())
                {
                    var culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
                    var sendMail = Services.Container().Resolve<ISendMailService>();
                    var Objet = string.Format(Resources.ObjetMail, Name);
                    var body = string.Format(Resources.BodyMail, Environment.NewLine
                                      , ListPerson[CurrentSelectedIndexPerson].Name
                                      , ListDates[CurrentSelectedIndexDate].ValueFormatted
                                      , this.ListHours[this.CurrentSelectedIndexHour].Value
                                      , Formule);

                    var resService = Services.Container().Resolve<IReservationService>();
                    // The date string is built as "dd/MM/yyyy HH:mm:ss" from the chosen date and
                    // slot plus ":00". The party size is the person entry's Id + 1.
                    var request = new ReservationRequest
                    {
                        DateReservation = ListDates[CurrentSelectedIndexDate].ValueFormatted + " " + this.ListHours[this.CurrentSelectedIndexHour].Value + ":00",
                        NbrPersonnes = ListPerson[CurrentSelectedIndexPerson].Id + 1,
                        ZoneRestaurationId = ZoneRestaurationId,
                        ZoneRestaurationItemId = ItemId,
                        Token = GlobalConfigService.Data.TokenFavori.TokenVal,
                        ConviveMessage = this.InfoSupp
                    };
                    var result = await resService.ReserveTableAsync(request);
                    // On success only the popup text and visibility are set. On failure the
                    // service's ExceptionMessage is shown in a warning alert and the form stays
                    // open.
                    if (result.Success)
                    {
                        ReservationSuccesMessage = Resources.ReservationSuccess;
                        IsPopupVisible = true;
                    }
                    else
                    {
                        Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Warning);
            }
            finally
            {
                this.EndWork();
            }
        }

        protected override void OnClosePopupCommand_Execute(object p_Parameter)
        {
            // Hides the popup and then asks the interaction service to close the current view.
            IsPopupVisible = false;
            Services.InteractionService().Close();
        }            
    }
}
