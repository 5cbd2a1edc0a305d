using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Mivetia;
using Mivetia.Contracts.Models;

namespace SolvoVio.Common.ViewModels {
// Every public property P must have the following const string defined for notification
// * P_PROPERTYNAME : property name of P
    public abstract class PersonalInformationViewModelBase : ViewModel {
        // Constants
        public const string  CurrentSite_PROPERTYNAME = "CurrentSite";
        public const string  FirstNameUser_PROPERTYNAME = "FirstNameUser";
        public const string  LastNameUser_PROPERTYNAME = "LastNameUser";
        public const string  EmailUser_PROPERTYNAME = "EmailUser";
        public const string  TitleIdUser_PROPERTYNAME = "TitleIdUser";
        public const string  CurrentSeletedTitleIndex_PROPERTYNAME = "CurrentSeletedTitleIndex";
        public const string  OldFirstNameUser_PROPERTYNAME = "OldFirstNameUser";
        public const string  OldLastNameUser_PROPERTYNAME = "OldLastNameUser";
        public const string  OldEmailUser_PROPERTYNAME = "OldEmailUser";
        public const string  AcceptedMarketingConditions_PROPERTYNAME = "AcceptedMarketingConditions";
        public const string  ShowPaymentMethod_PROPERTYNAME = "ShowPaymentMethod";
        public const string  SelectedUserCard_PROPERTYNAME = "SelectedUserCard";
        public const string  TitleCollection_PROPERTYNAME = "TitleCollection";
        public const string  ListUserCards_PROPERTYNAME = "ListUserCards";
        public const string  UpdateUserInfoCommand_PROPERTYNAME = "UpdateUserInfoCommand";
        public const string  AcceptedMarketingCommand_PROPERTYNAME = "AcceptedMarketingCommand";
        public const string  RemoveCardCommand_PROPERTYNAME = "RemoveCardCommand";

        // Getters / Setters
        private ClientViewModel _CurrentSite;
        public ClientViewModel CurrentSite {
            get { return GetValue(() => _CurrentSite); }
            set {
                SetValue(
                    () => _CurrentSite,
                    v => _CurrentSite = v,
                    value,
                    CurrentSite_PROPERTYNAME,
                    DoCurrentSiteBeforeSet,
                    DoCurrentSiteAfterSet
                );
            }
        }
        private void  DoCurrentSiteBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for CurrentSite CurrentSite:ClientViewModel*/
        /*AUTO-KEEP: End   - Define hook code for CurrentSite CurrentSite:ClientViewModel*/
        }
        private void  DoCurrentSiteAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for CurrentSite CurrentSite:ClientViewModel*/
        /*AUTO-KEEP: End   - Define hook code for CurrentSite CurrentSite:ClientViewModel*/
        }
        private void  NotifyCurrentSiteDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of CurrentSite on CurrentSite:ClientViewModel*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of CurrentSite on CurrentSite:ClientViewModel*/
        }
        private string _FirstNameUser;
        public string FirstNameUser {
            get { return GetValue(() => _FirstNameUser); }
            set {
                SetValue(
                    () => _FirstNameUser,
                    v => _FirstNameUser = v,
                    value,
                    FirstNameUser_PROPERTYNAME,
                    DoFirstNameUserBeforeSet,
                    DoFirstNameUserAfterSet
                );
            }
        }
        private void  DoFirstNameUserBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for FirstNameUser FirstNameUser:string*/
        /*AUTO-KEEP: End   - Define hook code for FirstNameUser FirstNameUser:string*/
        }
        private void  DoFirstNameUserAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for FirstNameUser FirstNameUser:string*/
        /*AUTO-KEEP: End   - Define hook code for FirstNameUser FirstNameUser:string*/
            NotifyFirstNameUserDependencies();
        }
        private void  NotifyFirstNameUserDependencies()  {
            // A change made before initialization is not lost; AfterInitialize calls this method
            // once to pick it up.
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // First name, last name, email and the selected title index are the only values whose
            // setters re-evaluate whether UpdateUserInfoCommand can run.
            DoUpdateUserInfoCommandUpdate(); // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of FirstNameUser on FirstNameUser:string*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of FirstNameUser on FirstNameUser:string*/
        }
        private string _LastNameUser;
        public string LastNameUser {
            get { return GetValue(() => _LastNameUser); }
            set {
                SetValue(
                    () => _LastNameUser,
                    v => _LastNameUser = v,
                    value,
                    LastNameUser_PROPERTYNAME,
                    DoLastNameUserBeforeSet,
                    DoLastNameUserAfterSet
                );
            }
        }
        private void  DoLastNameUserBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for LastNameUser LastNameUser:string*/
        /*AUTO-KEEP: End   - Define hook code for LastNameUser LastNameUser:string*/
        }
        private void  DoLastNameUserAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for LastNameUser LastNameUser:string*/
        /*AUTO-KEEP: End   - Define hook code for LastNameUser LastNameUser:string*/
            NotifyLastNameUserDependencies();
        }
        private void  NotifyLastNameUserDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            DoUpdateUserInfoCommandUpdate(); // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of LastNameUser on LastNameUser:string*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of LastNameUser on LastNameUser:string*/
        }
        private string _EmailUser;
        public string EmailUser {
            get { return GetValue(() => _EmailUser); }
            set {
                SetValue(
                    () => _EmailUser,
                    v => _EmailUser = v,
                    value,
                    EmailUser_PROPERTYNAME,
                    DoEmailUserBeforeSet,
                    DoEmailUserAfterSet
                );
            }
        }
        private void  DoEmailUserBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for EmailUser EmailUser:string*/
        /*AUTO-KEEP: End   - Define hook code for EmailUser EmailUser:string*/
        }
        private void  DoEmailUserAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for EmailUser EmailUser:string*/
        /*AUTO-KEEP: End   - Define hook code for EmailUser EmailUser:string*/
            NotifyEmailUserDependencies();
        }
        private void  NotifyEmailUserDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            DoUpdateUserInfoCommandUpdate(); // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of EmailUser on EmailUser:string*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of EmailUser on EmailUser:string*/
        }
        private int _TitleIdUser;
        public int TitleIdUser {
            get { return GetValue(() => _TitleIdUser); }
            set {
                SetValue(
                    () => _TitleIdUser,
                    v => _TitleIdUser = v,
                    value,
                    TitleIdUser_PROPERTYNAME,
                    DoTitleIdUserBeforeSet,
                    DoTitleIdUserAfterSet
                );
            }
        }
        private void  DoTitleIdUserBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for TitleIdUser TitleIdUser:int*/
        /*AUTO-KEEP: End   - Define hook code for TitleIdUser TitleIdUser:int*/
        }
        private void  DoTitleIdUserAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for TitleIdUser TitleIdUser:int*/
        /*AUTO-KEEP: End   - Define hook code for TitleIdUser TitleIdUser:int*/
        }
        private void  NotifyTitleIdUserDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of TitleIdUser on TitleIdUser:int*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of TitleIdUser on TitleIdUser:int*/
        }
        /// <summary>
        /// This is an index into TitleCollection. Changing it re-evaluates whether the details can
        /// be saved.
        /// </summary>
        private int _CurrentSeletedTitleIndex;
        public int CurrentSeletedTitleIndex {
            get { return GetValue(() => _CurrentSeletedTitleIndex); }
            set {
                SetValue(
                    () => _CurrentSeletedTitleIndex,
                    v => _CurrentSeletedTitleIndex = v,
                    value,
                    CurrentSeletedTitleIndex_PROPERTYNAME,
                    DoCurrentSeletedTitleIndexBeforeSet,
                    DoCurrentSeletedTitleIndexAfterSet
                );
            }
        }
        private void  DoCurrentSeletedTitleIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for CurrentSeletedTitleIndex CurrentSeletedTitleIndex:int*/
        /*AUTO-KEEP: End   - Define hook code for CurrentSeletedTitleIndex CurrentSeletedTitleIndex:int*/
        }
        private void  DoCurrentSeletedTitleIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for CurrentSeletedTitleIndex CurrentSeletedTitleIndex:int*/
        /*AUTO-KEEP: End   - Define hook code for CurrentSeletedTitleIndex CurrentSeletedTitleIndex:int*/
            NotifyCurrentSeletedTitleIndexDependencies();
        }
        private void  NotifyCurrentSeletedTitleIndexDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            DoUpdateUserInfoCommandUpdate(); // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of CurrentSeletedTitleIndex on CurrentSeletedTitleIndex:int*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of CurrentSeletedTitleIndex on CurrentSeletedTitleIndex:int*/
        }
        /// <summary>
        /// This holds the previous first name, kept beside FirstNameUser for comparison. Setting it
        /// does not re-evaluate any command.
        /// </summary>
        private string _OldFirstNameUser;
        public string OldFirstNameUser {
            get { return GetValue(() => _OldFirstNameUser); }
            set {
                SetValue(
                    () => _OldFirstNameUser,
                    v => _OldFirstNameUser = v,
                    value,
                    OldFirstNameUser_PROPERTYNAME,
                    DoOldFirstNameUserBeforeSet,
                    DoOldFirstNameUserAfterSet
                );
            }
        }
        private void  DoOldFirstNameUserBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for OldFirstNameUser OldFirstNameUser:string*/
        /*AUTO-KEEP: End   - Define hook code for OldFirstNameUser OldFirstNameUser:string*/
        }
        private void  DoOldFirstNameUserAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for OldFirstNameUser OldFirstNameUser:string*/
        /*AUTO-KEEP: End   - Define hook code for OldFirstNameUser OldFirstNameUser:string*/
        }
        private void  NotifyOldFirstNameUserDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of OldFirstNameUser on OldFirstNameUser:string*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of OldFirstNameUser on OldFirstNameUser:string*/
        }
        private string _OldLastNameUser;
        public string OldLastNameUser {
            get { return GetValue(() => _OldLastNameUser); }
            set {
                SetValue(
                    () => _OldLastNameUser,
                    v => _OldLastNameUser = v,
                    value,
                    OldLastNameUser_PROPERTYNAME,
                    DoOldLastNameUserBeforeSet,
                    DoOldLastNameUserAfterSet
                );
            }
        }
        private void  DoOldLastNameUserBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for OldLastNameUser OldLastNameUser:string*/
        /*AUTO-KEEP: End   - Define hook code for OldLastNameUser OldLastNameUser:string*/
        }
        private void  DoOldLastNameUserAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for OldLastNameUser OldLastNameUser:string*/
        /*AUTO-KEEP: End   - Define hook code for OldLastNameUser OldLastNameUser:string*/
        }
        private void  NotifyOldLastNameUserDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of OldLastNameUser on OldLastNameUser:string*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of OldLastNameUser on OldLastNameUser:string*/
        }
        private string _OldEmailUser;
        public string OldEmailUser {
            get { return GetValue(() => _OldEmailUser); }
            set {
                SetValue(
                    () => _OldEmailUser,
                    v => _OldEmailUser = v,
                    value,
                    OldEmailUser_PROPERTYNAME,
                    DoOldEmailUserBeforeSet,
                    DoOldEmailUserAfterSet
                );
            }
        }
        private void  DoOldEmailUserBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for OldEmailUser OldEmailUser:string*/
        /*AUTO-KEEP: End   - Define hook code for OldEmailUser OldEmailUser:string*/
        }
        private void  DoOldEmailUserAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for OldEmailUser OldEmailUser:string*/
        /*AUTO-KEEP: End   - Define hook code for OldEmailUser OldEmailUser:string*/
        }
        private void  NotifyOldEmailUserDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of OldEmailUser on OldEmailUser:string*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of OldEmailUser on OldEmailUser:string*/
        }
        /// <summary>
        /// Changing consent does not refresh AcceptedMarketingCommand.
        /// </summary>
        private bool _AcceptedMarketingConditions;
        public bool AcceptedMarketingConditions {
            get { return GetValue(() => _AcceptedMarketingConditions); }
            set {
                SetValue(
                    () => _AcceptedMarketingConditions,
                    v => _AcceptedMarketingConditions = v,
                    value,
                    AcceptedMarketingConditions_PROPERTYNAME,
                    DoAcceptedMarketingConditionsBeforeSet,
                    DoAcceptedMarketingConditionsAfterSet
                );
            }
        }
        private void  DoAcceptedMarketingConditionsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for AcceptedMarketingConditions AcceptedMarketingConditions:bool*/
        /*AUTO-KEEP: End   - Define hook code for AcceptedMarketingConditions AcceptedMarketingConditions:bool*/
        }
        private void  DoAcceptedMarketingConditionsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for AcceptedMarketingConditions AcceptedMarketingConditions:bool*/
        /*AUTO-KEEP: End   - Define hook code for AcceptedMarketingConditions AcceptedMarketingConditions:bool*/
        }
        private void  NotifyAcceptedMarketingConditionsDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of AcceptedMarketingConditions on AcceptedMarketingConditions:bool*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of AcceptedMarketingConditions on AcceptedMarketingConditions:bool*/
        }
        private bool _ShowPaymentMethod;
        public bool ShowPaymentMethod {
            get { return GetValue(() => _ShowPaymentMethod); }
            set {
                SetValue(
                    () => _ShowPaymentMethod,
                    v => _ShowPaymentMethod = v,
                    value,
                    ShowPaymentMethod_PROPERTYNAME,
                    DoShowPaymentMethodBeforeSet,
                    DoShowPaymentMethodAfterSet
                );
            }
        }
        private void  DoShowPaymentMethodBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for ShowPaymentMethod ShowPaymentMethod:bool*/
        /*AUTO-KEEP: End   - Define hook code for ShowPaymentMethod ShowPaymentMethod:bool*/
        }
        private void  DoShowPaymentMethodAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for ShowPaymentMethod ShowPaymentMethod:bool*/
        /*AUTO-KEEP: End   - Define hook code for ShowPaymentMethod ShowPaymentMethod:bool*/
        }
        private void  NotifyShowPaymentMethodDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of ShowPaymentMethod on ShowPaymentMethod:bool*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of ShowPaymentMethod on ShowPaymentMethod:bool*/
        }
        private UserCarteViewModel _SelectedUserCard;
        public UserCarteViewModel SelectedUserCard {
            get { return GetValue(() => _SelectedUserCard); }
            set {
                SetValue(
                    () => _SelectedUserCard,
                    v => _SelectedUserCard = v,
                    value,
                    SelectedUserCard_PROPERTYNAME,
                    DoSelectedUserCardBeforeSet,
                    DoSelectedUserCardAfterSet
                );
            }
        }
        private void  DoSelectedUserCardBeforeSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for SelectedUserCard SelectedUserCard:UserCarteViewModel*/
        /*AUTO-KEEP: End   - Define hook code for SelectedUserCard SelectedUserCard:UserCarteViewModel*/
        }
        private void  DoSelectedUserCardAfterSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for SelectedUserCard SelectedUserCard:UserCarteViewModel*/
        /*AUTO-KEEP: End   - Define hook code for SelectedUserCard SelectedUserCard:UserCarteViewModel*/
        }
        private void  NotifySelectedUserCardDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of SelectedUserCard on SelectedUserCard:UserCarteViewModel*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of SelectedUserCard on SelectedUserCard:UserCarteViewModel*/
        }
        private ObservableCollection<TitleItemViewModel> _TitleCollection;
        public ObservableCollection<TitleItemViewModel> TitleCollection {
            get { return GetValue(() => _TitleCollection); }
            set {
                SetValue(
                    () => _TitleCollection,
                    v => _TitleCollection = v,
                    value,
                    TitleCollection_PROPERTYNAME,
                    DoTitleCollectionBeforeSet,
                    DoTitleCollectionAfterSet
                );
            }
        }
        private void  DoTitleCollectionBeforeSet(string p_PropertyName, ObservableCollection<TitleItemViewModel> p_OldValue, ObservableCollection<TitleItemViewModel> p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for TitleCollection TitleCollection:ObservableCollection<TitleItemViewModel>*/
        /*AUTO-KEEP: End   - Define hook code for TitleCollection TitleCollection:ObservableCollection<TitleItemViewModel>*/
            WatchCollectionTitleCollection_Dettach(p_OldValue);
        }
        private void  DoTitleCollectionAfterSet(string p_PropertyName, ObservableCollection<TitleItemViewModel> p_OldValue, ObservableCollection<TitleItemViewModel> p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for TitleCollection TitleCollection:ObservableCollection<TitleItemViewModel>*/
        /*AUTO-KEEP: End   - Define hook code for TitleCollection TitleCollection:ObservableCollection<TitleItemViewModel>*/
            WatchCollectionTitleCollection_Attach(p_NewValue);
        }
        private void  NotifyTitleCollectionDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of TitleCollection on TitleCollection:ObservableCollection<TitleItemViewModel>*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of TitleCollection on TitleCollection:ObservableCollection<TitleItemViewModel>*/
        }
        private ObservableCollection<UserCarteViewModel> _ListUserCards;
        public ObservableCollection<UserCarteViewModel> ListUserCards {
            get { return GetValue(() => _ListUserCards); }
            set {
                SetValue(
                    () => _ListUserCards,
                    v => _ListUserCards = v,
                    value,
                    ListUserCards_PROPERTYNAME,
                    DoListUserCardsBeforeSet,
                    DoListUserCardsAfterSet
                );
            }
        }
        private void  DoListUserCardsBeforeSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for ListUserCards ListUserCards:ObservableCollection<UserCarteViewModel>*/
        /*AUTO-KEEP: End   - Define hook code for ListUserCards ListUserCards:ObservableCollection<UserCarteViewModel>*/
            WatchCollectionListUserCards_Dettach(p_OldValue);
        }
        private void  DoListUserCardsAfterSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for ListUserCards ListUserCards:ObservableCollection<UserCarteViewModel>*/
        /*AUTO-KEEP: End   - Define hook code for ListUserCards ListUserCards:ObservableCollection<UserCarteViewModel>*/
            WatchCollectionListUserCards_Attach(p_NewValue);
        }
        private void  NotifyListUserCardsDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of ListUserCards on ListUserCards:ObservableCollection<UserCarteViewModel>*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of ListUserCards on ListUserCards:ObservableCollection<UserCarteViewModel>*/
        }
        private IDelegateCommand _UpdateUserInfoCommand;
        public IDelegateCommand UpdateUserInfoCommand {
            get { return GetValue(() => _UpdateUserInfoCommand); }
            private set {
                SetValue(
                    () => _UpdateUserInfoCommand,
                    v => _UpdateUserInfoCommand = v,
                    value,
                    UpdateUserInfoCommand_PROPERTYNAME,
                    DoUpdateUserInfoCommandBeforeSet,
                    DoUpdateUserInfoCommandAfterSet
                );
            }
        }
        private void  DoUpdateUserInfoCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) 
        {
        /*AUTO-KEEP: Begin - Define hook code for UpdateUserInfoCommand UpdateUserInfoCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Define hook code for UpdateUserInfoCommand UpdateUserInfoCommand:IDelegateCommand*/
        }
        private void  DoUpdateUserInfoCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for UpdateUserInfoCommand UpdateUserInfoCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Define hook code for UpdateUserInfoCommand UpdateUserInfoCommand:IDelegateCommand*/
        }
        private void  NotifyUpdateUserInfoCommandDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of UpdateUserInfoCommand on UpdateUserInfoCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of UpdateUserInfoCommand on UpdateUserInfoCommand:IDelegateCommand*/
        }
        private IDelegateCommand _AcceptedMarketingCommand;
        public IDelegateCommand AcceptedMarketingCommand {
            get { return GetValue(() => _AcceptedMarketingCommand); }
            private set {
                SetValue(
                    () => _AcceptedMarketingCommand,
                    v => _AcceptedMarketingCommand = v,
                    value,
                    AcceptedMarketingCommand_PROPERTYNAME,
                    DoAcceptedMarketingCommandBeforeSet,
                    DoAcceptedMarketingCommandAfterSet
                );
            }
        }
        private void  DoAcceptedMarketingCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) 
        {
        /*AUTO-KEEP: Begin - Define hook code for AcceptedMarketingCommand AcceptedMarketingCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Define hook code for AcceptedMarketingCommand AcceptedMarketingCommand:IDelegateCommand*/
        }
        private void  DoAcceptedMarketingCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for AcceptedMarketingCommand AcceptedMarketingCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Define hook code for AcceptedMarketingCommand AcceptedMarketingCommand:IDelegateCommand*/
        }
        private void  NotifyAcceptedMarketingCommandDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of AcceptedMarketingCommand on AcceptedMarketingCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of AcceptedMarketingCommand on AcceptedMarketingCommand:IDelegateCommand*/
        }
        private IDelegateCommand _RemoveCardCommand;
        public IDelegateCommand RemoveCardCommand {
            get { return GetValue(() => _RemoveCardCommand); }
            private set {
                SetValue(
                    () => _RemoveCardCommand,
                    v => _RemoveCardCommand = v,
                    value,
                    RemoveCardCommand_PROPERTYNAME,
                    DoRemoveCardCommandBeforeSet,
                    DoRemoveCardCommandAfterSet
                );
            }
        }
        private void  DoRemoveCardCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) 
        {
        /*AUTO-KEEP: Begin - Define hook code for RemoveCardCommand RemoveCardCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Define hook code for RemoveCardCommand RemoveCardCommand:IDelegateCommand*/
        }
        private void  DoRemoveCardCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)  {
        /*AUTO-KEEP: Begin - Define hook code for RemoveCardCommand RemoveCardCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Define hook code for RemoveCardCommand RemoveCardCommand:IDelegateCommand*/
        }
        private void  NotifyRemoveCardCommandDependencies()  {
            if (!IsInitialized) return; // Make sure that the view-model is initialized.
            // * Invalidate Command Decision Dependencies
        /*AUTO-KEEP: Begin - Hook for additional dependencies of RemoveCardCommand on RemoveCardCommand:IDelegateCommand*/
        /*AUTO-KEEP: End   - Hook for additional dependencies of RemoveCardCommand on RemoveCardCommand:IDelegateCommand*/
        }

        // WatchCollection TitleCollection:ObservableCollection<TitleItemViewModel> -> TitleItemViewModel
        private readonly List<object> _TitleCollectionWatchedItems = new List<object>();
        private void  WatchCollectionTitleCollection_Attach(System.Collections.IEnumerable p_Collection)  {
            // A null collection is skipped, so TitleCollection may be set to null without an
            // exception.
            if (p_Collection != null)
            {
                // Collection Notifiy Interface
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionTitleCollection_CollectionChanged;
                }

                // Item Notify Interface
                WatchCollectionTitleCollection_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        private void  WatchCollectionTitleCollection_Dettach(System.Collections.IEnumerable p_Collection)  {
            // Items are unsubscribed before the collection event is removed, which mirrors the
            // attach order.
            if (p_Collection != null)
            {
                // Item Notify Interface
                WatchCollectionTitleCollection_ItemsDettach(p_Collection.Cast<object>());

                // Collection Notify Interface
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionTitleCollection_CollectionChanged;
                }
            }
        }

        private void  WatchCollectionTitleCollection_ItemsAttach(IEnumerable<object> p_Items)  {
            foreach (var item in p_Items)
            {
                // Only items that implement INotifyPropertyChanged are watched or passed to the
                // hook. Such an item must also be a TitleItemViewModel, or the cast below throws.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionTitleCollection_ItemPropertyChanged;
                    _TitleCollectionWatchedItems.Add(item);
                    // The hook runs after the subscription, so an override already gets item
                    // change notifications.
                    OnTitleCollectionItemAdded((TitleItemViewModel)item);
                }
            }
        }
        private void  WatchCollectionTitleCollection_ItemsDettach(IEnumerable<object> p_Items)  {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The removal hook runs while the item is still subscribed.
                    OnTitleCollectionItemRemoved((TitleItemViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionTitleCollection_ItemPropertyChanged;
                    _TitleCollectionWatchedItems.Remove(item);
                }
            }
        }
        private void  WatchCollectionTitleCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)  {
            // Old items are detached before new ones are attached. A Replace event carries both
            // lists, and this order keeps the swapped item from being unsubscribed after its
            // replacement is subscribed.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                WatchCollectionTitleCollection_ItemsDettach(_TitleCollectionWatchedItems.ToList());
                WatchCollectionTitleCollection_ItemsAttach(((System.Collections.IEnumerable)sender).Cast<object>());
            }
            if (e.OldItems != null)
            {
                WatchCollectionTitleCollection_ItemsDettach(e.OldItems.Cast<object>());
            }
            if (e.NewItems != null)
            {
                WatchCollectionTitleCollection_ItemsAttach(e.NewItems.Cast<object>());
            }
            // Both list changes and item property changes are reported under the single name
            // "TitleCollection[]" with null old and new values. Listeners learn that something
            // changed, not what changed.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs($"{TitleCollection_PROPERTYNAME}[]", null, null));
            NotifyTitleCollectionDependencies();
        }
        private void  WatchCollectionTitleCollection_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)  {
            // Any property change on any item raises the same collection-level notification.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs($"{TitleCollection_PROPERTYNAME}[]", null, null));
            NotifyTitleCollectionDependencies();
        }
        /// <summary>
        /// This is an override point for each item that starts being watched, both at attach time
        /// and when the item is added later.
        /// </summary>
        protected virtual void OnTitleCollectionItemAdded(TitleItemViewModel p_Item) {
        }
        /// <summary>
        /// This is an override point for each item that stops being watched, whether it is removed
        /// or the whole collection is replaced.
        /// </summary>
        protected virtual void OnTitleCollectionItemRemoved(TitleItemViewModel p_Item) {
        }

        // WatchCollection ListUserCards:ObservableCollection<UserCarteViewModel> -> UserCarteViewModel
        private readonly List<object> _ListUserCardsWatchedItems = new List<object>();
        private void  WatchCollectionListUserCards_Attach(System.Collections.IEnumerable p_Collection)  {
            // A null card list is accepted and simply not watched.
            if (p_Collection != null)
            {
                // Collection Notifiy Interface
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListUserCards_CollectionChanged;
                }

                // Item Notify Interface
                WatchCollectionListUserCards_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        private void  WatchCollectionListUserCards_Dettach(System.Collections.IEnumerable p_Collection)  {
            if (p_Collection != null)
            {
                // Item Notify Interface
                WatchCollectionListUserCards_ItemsDettach(p_Collection.Cast<object>());

                // Collection Notify Interface
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListUserCards_CollectionChanged;
                }
            }
        }

        private void  WatchCollectionListUserCards_ItemsAttach(IEnumerable<object> p_Items)  {
            foreach (var item in p_Items)
            {
                // A card that implements INotifyPropertyChanged must be a UserCarteViewModel,
                // otherwise this cast throws.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListUserCards_ItemPropertyChanged;
                    _ListUserCardsWatchedItems.Add(item);
                    OnListUserCardsItemAdded((UserCarteViewModel)item);
                }
            }
        }
        private void  WatchCollectionListUserCards_ItemsDettach(IEnumerable<object> p_Items)  {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The hook runs before the handler is removed, while the card is still
                    // subscribed.
                    OnListUserCardsItemRemoved((UserCarteViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListUserCards_ItemPropertyChanged;
                    _ListUserCardsWatchedItems.Remove(item);
                }
            }
        }
        private void  WatchCollectionListUserCards_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)  {
            // Detaching runs before attaching, so a replaced card is unsubscribed before its
            // successor is subscribed.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                WatchCollectionListUserCards_ItemsDettach(_ListUserCardsWatchedItems.ToList());
                WatchCollectionListUserCards_ItemsAttach(((System.Collections.IEnumerable)sender).Cast<object>());
            }
            if (e.OldItems != null)
            {
                WatchCollectionListUserCards_ItemsDettach(e.OldItems.Cast<object>());
            }
            if (e.NewItems != null)
            {
                WatchCollectionListUserCards_ItemsAttach(e.NewItems.Cast<object>());
            }
            // Adding, removing or changing any card is reported as "ListUserCards[]" with no old
            // or new value.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs($"{ListUserCards_PROPERTYNAME}[]", null, null));
            NotifyListUserCardsDependencies();
        }
        private void  WatchCollectionListUserCards_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)  {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs($"{ListUserCards_PROPERTYNAME}[]", null, null));
            NotifyListUserCardsDependencies();
        }
        /// <summary>
        /// This is called for every card that starts being watched.
        /// </summary>
        protected virtual void OnListUserCardsItemAdded(UserCarteViewModel p_Item) {
        }
        /// <summary>
        /// This is called for every card that stops being watched, including every card of a list
        /// that is replaced.
        /// </summary>
        protected virtual void OnListUserCardsItemRemoved(UserCarteViewModel p_Item) {
        }

        // Command: UpdateUserInfoCommand
        private bool _IsInUpdateUserInfoCommandUpdate;
        private void  DoUpdateUserInfoCommandUpdate()  {
            // Both the lock and the flag are needed: the lock keeps two threads from racing on the
            // flag, and the flag stops a nested call on the same thread, since a thread that
            // already holds the lock can take it again.
            lock (Locker) { // Avoid updating IsInUpdateUserInfoCommandUpdate simultaneously in two different threads
                if (_IsInUpdateUserInfoCommandUpdate)
                    return; // Avoid reentrance
                try {
                    // Any code that runs inside InvalidateCanExecute and sets one of the watched
                    // fields returns at the flag check instead of starting the invalidation again.
                    _IsInUpdateUserInfoCommandUpdate = true;
                    OnUpdateUserInfoCommandUpdate_Execute();
                } finally {
                    // The flag is cleared in the finally block so that an exception from
                    // InvalidateCanExecute does not leave the command unable to refresh for the
                    // rest of the view-model's life.
                    _IsInUpdateUserInfoCommandUpdate = false;
                }
            }
        }
        private void  OnUpdateUserInfoCommandUpdate_Execute()  {
            // UpdateUserInfoCommand is only created in OnInitialize, so this must never run before
            // it; every caller passes through an IsInitialized check first.
            UpdateUserInfoCommand.InvalidateCanExecute();
        }
        private bool UpdateUserInfoCommand_CanExecute(object p_Parameter)  {
            var parameter = (System.Object)p_Parameter;
            return OnUpdateUserInfoCommand_CanExecute(parameter);
        }
        private void UpdateUserInfoCommand_Execute(object p_Parameter)  {
            var parameter = (System.Object)p_Parameter;
        /*AUTO-KEEP: Begin - Method UpdateUserInfoCommand.Execute() Parameter:(object)*/
            OnUpdateUserInfoCommand_Execute(parameter);
        /*AUTO-KEEP: End   - Method UpdateUserInfoCommand.Execute() Parameter:(object)*/
        }
        /// <summary>
        /// By default the command can always run. Subclasses override this to gate saving, and it
        /// is re-evaluated whenever a name, the email or the title index changes.
        /// </summary>
        protected virtual bool OnUpdateUserInfoCommand_CanExecute(object p_Parameter) {
            /*AUTO-KEEP: Begin - Method UpdateUserInfoCommand.CanExecute() Parameter:(object)*/
            return true;
            /*AUTO-KEEP: End   - Method UpdateUserInfoCommand.CanExecute() Parameter:(object)*/
        }
        /// <summary>
        /// Subclasses perform the save. The parameter is whatever the binding passes and may be
        /// null.
        /// </summary>
        protected abstract void  OnUpdateUserInfoCommand_Execute(object p_Parameter);

        // Command: AcceptedMarketingCommand
        private bool AcceptedMarketingCommand_CanExecute(object p_Parameter)  {
            var parameter = (System.Object)p_Parameter;
            return OnAcceptedMarketingCommand_CanExecute(parameter);
        }
        private void AcceptedMarketingCommand_Execute(object p_Parameter)  {
            var parameter = (System.Object)p_Parameter;
        /*AUTO-KEEP: Begin - Method AcceptedMarketingCommand.Execute() Parameter:(object)*/
            OnAcceptedMarketingCommand_Execute(parameter);
        /*AUTO-KEEP: End   - Method AcceptedMarketingCommand.Execute() Parameter:(object)*/
        }
        /// <summary>
        /// By default accepting marketing is always allowed. Nothing in this class invalidates this
        /// command, so an override cannot rely on automatic refresh.
        /// </summary>
        protected virtual bool OnAcceptedMarketingCommand_CanExecute(object p_Parameter) {
            /*AUTO-KEEP: Begin - Method AcceptedMarketingCommand.CanExecute() Parameter:(object)*/
            return true;
            /*AUTO-KEEP: End   - Method AcceptedMarketingCommand.CanExecute() Parameter:(object)*/
        }
        /// <summary>
        /// Subclasses perform the marketing acceptance.
        /// </summary>
        protected abstract void  OnAcceptedMarketingCommand_Execute(object p_Parameter);

        // Command: RemoveCardCommand
        private bool RemoveCardCommand_CanExecute(object p_Parameter)  {
            var parameter = (System.Object)p_Parameter;
            return OnRemoveCardCommand_CanExecute(parameter);
        }
        private void RemoveCardCommand_Execute(object p_Parameter)  {
            var parameter = (System.Object)p_Parameter;
        /*AUTO-KEEP: Begin - Method RemoveCardCommand.Execute() Parameter:(object)*/
            OnRemoveCardCommand_Execute(parameter);
        /*AUTO-KEEP: End   - Method RemoveCardCommand.Execute() Parameter:(object)*/
        }
        /// <summary>
        /// By default card removal is always allowed. The parameter comes straight from the binding
        /// and is not checked here.
        /// </summary>
        protected virtual bool OnRemoveCardCommand_CanExecute(object p_Parameter) {
            /*AUTO-KEEP: Begin - Method RemoveCardCommand.CanExecute() Parameter:(object)*/
            return true;
            /*AUTO-KEEP: End   - Method RemoveCardCommand.CanExecute() Parameter:(object)*/
        }
        /// <summary>
        /// Subclasses remove the card. They may read the card from the parameter or from
        /// SelectedUserCard.
        /// </summary>
        protected abstract void  OnRemoveCardCommand_Execute(object p_Parameter);

        // Constructors
        protected PersonalInformationViewModelBase() {
        }

        // ViewModel events
        protected override void  OnInitialize()  {
            base.OnInitialize();
            // The collections are assigned here, so their watchers are attached through the setter
            // hooks and a later replacement detaches this instance.
            TitleCollection = new ObservableCollection<TitleItemViewModel>();
            ListUserCards = new ObservableCollection<UserCarteViewModel>();
            // The commands are created after the collections, and the dependency notifications
            // that use UpdateUserInfoCommand wait for AfterInitialize.
            UpdateUserInfoCommand = new DelegateCommand(UpdateUserInfoCommand_CanExecute, UpdateUserInfoCommand_Execute);
            AcceptedMarketingCommand = new DelegateCommand(AcceptedMarketingCommand_CanExecute, AcceptedMarketingCommand_Execute);
            RemoveCardCommand = new DelegateCommand(RemoveCardCommand_CanExecute, RemoveCardCommand_Execute);
        }
        protected override void  AfterInitialize()  {
            base.AfterInitialize();
            // Setter notifications are ignored until the view-model is initialized, so these four
            // calls give UpdateUserInfoCommand its first CanExecute evaluation from the values
            // already set.
            NotifyFirstNameUserDependencies();
            NotifyLastNameUserDependencies();
            NotifyEmailUserDependencies();
            NotifyCurrentSeletedTitleIndexDependencies();
        }
    }
}
