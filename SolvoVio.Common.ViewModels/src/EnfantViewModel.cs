/*
 * Prepares a child's menu view model for adding or editing and validates it, choosing the lists to
 * fill from the current client's MenuSourceDonneeLogicValue: "SOLWEB" uses restaurant zones then
 * diners, "WINAPRO" uses establishments then diners, and any other value uses cities, schools,
 * then menu types. Each loader clears its list, calls a service between BeginWork and EndWork, and
 * fills the list only from a successful result with non-null data. When exactly one entry comes
 * back it is selected at once, and some loaders then start the next load in the chain. While a
 * Prepare method runs, _IsInPreparation is set, so the item-update handlers skip their
 * reset-and-reload and keep the selections made during preparation. CancelEdit restores the
 * memento saved by PrepareForEdit, so PrepareForEdit must run first.
 */
namespace SolvoVio.Common.ViewModels
{
  using Common.Models;
  using Common.ViewModels.Properties;
  using Plugin.Permissions.Abstractions;
  using Services;
  using Mivetia;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading.Tasks;

  /// <summary>
  /// Reprsente le view model d'un enfant
  /// </summary>
  public partial class EnfantViewModel : EnfantViewModelBase, IEnfantViewModel
  {

    #region Properties

    /// <summary>
    /// Captured once, when the instance is created, and passed as the locale to every service call
    /// below.
    /// </summary>
    private string _Locale = Resources.CultureInfoCurrentCultureName;

    /// <summary>
    /// These services are only assigned in OnInitialize, so the loaders rely on initialization
    /// having run before any Prepare call.
    /// </summary>
    IClientService _ClientService;
    IUserService _UserService;
    IBadgeService _BadgeService;
    IZoneRestaurationService _ZoneRestaurationService;
    IGlobalConfigService _GlobalConfigService;
    #endregion

    #region Constructeur

    /// <summary>
    /// ctor: EnfantViewModel
    /// </summary>
    public EnfantViewModel() : base()
    {
    }
    #endregion

    #region Methods

    /// <summary>
    /// Executer lors de l'intialisation pour preparer le view model
    /// </summary>
    protected override void OnInitialize()
    {
      // The base runs first, then the services are resolved from the framework container.
      base.OnInitialize();
      this._ClientService = Mivetia.Framework.Services.Container().Resolve<IClientService>();
      this._UserService = Mivetia.Framework.Services.Container().Resolve<IUserService>();
      this._BadgeService = Mivetia.Framework.Services.Container().Resolve<IBadgeService>();
      this._ZoneRestaurationService = Mivetia.Framework.Services.Container().Resolve<IZoneRestaurationService>();
      this._GlobalConfigService = Mivetia.Framework.Services.GlobalConfigService();
      // Nothing picked yet: -1 is the "nothing selected" value the checks and the Load methods use.
      this.VilleId = -1;
      this.TypeMenuId = -1;
    }

    /// <summary>
    ///A partir de l'entité selectionnée ,préparer le viewmodel courant pour la mise à jours des donnée
    /// </summary>
    /// <param name="pEnfant">Enfant selectionné</param>
    public void PrepareForPageEdit(UserMenu pEnfant, int pClientId)
    {
      // Only copies identifiers and labels from the UserMenu and loads no lists; the flag is
      // raised around the copy so any item-update handler reached meanwhile leaves the selections
      // alone.
      this.ClientId = pClientId;
      this._IsInPreparation = true;
      this._ClientService = Mivetia.Framework.Services.Container().Resolve<IClientService>();

      this.EnfantId = pEnfant.UserMenuId;
      this.Prenom = pEnfant.UserMenuNom;
      // Selection1Label becomes the establishment name and Selection2Label the menu type name;
      // only these display names are set here, not the matching ids.
      this.NameEtablissement = pEnfant.UserMenuSelection1Label;
      this.NameTypeMenu = pEnfant.UserMenuSelection2Label;

      this._IsInPreparation = false;
    }

    /// <summary>
    /// Prepare le view model pour l'ajout d'un enfant
    /// </summary>
    /// <param name="p_ClientId">clientId courant</param>
    public async Task PrepareForAdd(int p_ClientId)
    {
      // Set outside the try, so ClientId keeps its new value even if a load throws.
      this.ClientId = p_ClientId;
      try
      {
        // The finally block ends the busy state and lowers the flag even when a load throws, so
        // the handlers work again afterwards.
        _IsInPreparation = true;
        BeginWork();
        // The comparison is exact and case-sensitive; any other spelling falls through to the city
        // branch.
        if (CurrentClient.MenuSourceDonneeLogicValue == "SOLWEB")
        {
          await LoadZRItems(p_ClientId);
          // With one zone, for example a single entry "Z1", the zone is selected and the diners
          // for "Z1" are loaded; with two or more zones nothing is selected and the diner list is
          // left as it was.
          if (ZRItems != null && ZRItems.Count == 1)
          {
            ZoneRestaurationId = ZRItems.FirstOrDefault().Id;
            await LoadConvives(p_ClientId, ZRItems.FirstOrDefault().Id);
          }
        }
        else if (CurrentClient.MenuSourceDonneeLogicValue == "WINAPRO")
        {
          // LoadEtablissement reads the ClientId property, which is already set above.
          await LoadEtablissement();
          if (EtablissementItems != null && EtablissementItems.Count == 1)
          {
            EtablissementId = EtablissementItems.FirstOrDefault().Id;
            await LoadConvives(ClientId, null, EtablissementId);
          }
        }
        else
        {
          // LoadShcools may itself select a lone school and go on to load its menu types, so one
          // city and one school fill all three lists.
          await LoadVilles(p_ClientId);
          if (VilleItems != null && VilleItems.Count == 1)
          {
            VilleId = VilleItems.FirstOrDefault().Id;
            await this.LoadShcools(VilleItems.FirstOrDefault().Id);
          }
        }
      }
      finally
      {
        EndWork();
        _IsInPreparation = false;
      }
    }

    /// <summary>
    /// Prepreationdu ViewModel pour la modification des données
    /// </summary>
    /// <returns>Attendu</returns>
    public async Task PrepareForEdit()
    {
      try
      {
        this._IsInPreparation = true;
        // Taken before any list is reloaded, so CancelEdit returns to the values held when editing
        // began.
        this._Memento = this.Memento();

        this.BeginWork();

        if (CurrentClient.MenuSourceDonneeLogicValue == "SOLWEB")
        {
          // Unlike the add path, the lists are loaded for the ids already held whatever the
          // counts, so the current selections stay valid.
          await this.LoadZRItems(this.ClientId);
          await this.LoadConvives(this.ClientId, this.ZoneRestaurationId);
        }
        else if (CurrentClient.MenuSourceDonneeLogicValue == "WINAPRO")
        {
          await this.LoadEtablissement();
          await this.LoadConvives(this.ClientId, null, this.EtablissementId);
        }
        else
        {
          await this.LoadVilles(this.ClientId);
          // With VilleId still -1, both calls below only clear their lists.
          await this.LoadShcools(this.VilleId);

          // When LoadShcools found a single school it has already loaded the menu types, so they
          // are fetched a second time here.
          await this.LoadTypeMenus(this.VilleId, this.EtablissementId);
        }
      }
      finally
      {
        this.EndWork();

        this._IsInPreparation = false;
      }
    }

    /// <summary>
    /// Executé lors d'annulation des données
    /// </summary>
    public void CancelEdit()
    {
      // _Memento is only assigned in PrepareForEdit; the restore brings back the values captured
      // there.
      _Memento.Load(this);
    }

    /// <summary>
    /// Valider les data du viewmodel 
    /// </summary>
    /// <param name="p_Context">IValidationContext</param>
    protected override void OnValidate(Mivetia.IValidationContext p_Context)
    {
      // String ids fail when null or empty, VilleId and TypeMenuId when still -1; Prenom is
      // checked in every branch.
      if (CurrentClient.MenuSourceDonneeLogicValue == "SOLWEB")
      {
        if (string.IsNullOrEmpty(ConviveId))
          p_Context.AddError(Resources.Required, ConviveId_PROPERTYNAME);
        if (string.IsNullOrEmpty(ZoneRestaurationId))
          p_Context.AddError(Resources.Required, ZoneRestaurationId_PROPERTYNAME);

      }
      else if (CurrentClient.MenuSourceDonneeLogicValue == "WINAPRO")
      {
        if (string.IsNullOrEmpty(EtablissementId))
          p_Context.AddError(Resources.Required, EtablissementId_PROPERTYNAME);
        if (string.IsNullOrEmpty(ConviveId))
          p_Context.AddError(Resources.Required, ConviveId_PROPERTYNAME);
      }
      else
      {
        if (VilleId == -1)
          p_Context.AddError(Resources.Required, VilleId_PROPERTYNAME);
        if (string.IsNullOrEmpty(EtablissementId))
          p_Context.AddError(Resources.Required, EtablissementId_PROPERTYNAME);
        if (TypeMenuId == -1)
          p_Context.AddError(Resources.Required , TypeMenuId_PROPERTYNAME);
      }
      // A first name of only spaces counts as missing, while the ids are checked with
      // IsNullOrEmpty.
      if (string.IsNullOrWhiteSpace(Prenom))
        p_Context.AddError(Resources.Required , Prenom_PROPERTYNAME);
    }

    /// <summary>
    /// Executer lors de la mises à jours des etablissements
    /// </summary>
    protected override async void OnEtablissementItemsUpdate_Execute()
    {
      // As an async void method, any exception from the reload cannot be awaited by whoever
      // triggers the handler. A change resets the school and menu type, then reloads schools; with
      // no city chosen, the call without an argument only clears the list.
      if (!_IsInPreparation)
      {
        this.EtablissementId = null;
        this.TypeMenuId = -1;
        if (VilleId == -1)
          await LoadShcools();
        else
          await this.LoadShcools(VilleId);
      }
    }

    /// <summary>
    /// Executé lors de lamises jours des types menus
    /// </summary>
    protected override async void OnTypeMenuItemsUpdate_Execute()
    {
      if (!_IsInPreparation)
      {
        // Both a city and a school are needed to fetch menu types; otherwise the list is just
        // emptied.
        TypeMenuId = -1;
        if (VilleId == -1 || EtablissementId == null)
          await LoadTypeMenus();
        else
          await this.LoadTypeMenus(VilleId, EtablissementId);
      }
    }

    /// <summary>
    /// Recupère la liste des villes disponible
    /// </summary>
    /// <returns>Attendu</returns>
    private async Task LoadVilles(int p_ClientId = -1)
    {
      // Cleared before the -1 check, so calling with the default value leaves an empty list.
      this.VilleItems.Clear();
      if (p_ClientId != -1)
      {
        try
        {
          BeginWork();
          // A failed call or null data leaves the list empty; an exception still reaches the
          // caller after EndWork.
          RemoteCallResult<List<Ville>> _RemoteCallResult = await this._ClientService.GetVillesAsync(p_ClientId, this._Locale);
          if (_RemoteCallResult.Success && _RemoteCallResult.Data != null)
          {
            this.VilleItems.AddRange(_RemoteCallResult.Data.Select(x => new VilleViewModel().SetVilleEncapsulation(x)));
          }
        }
        finally
        {
          EndWork();
        }
      }
    }

    /// <summary>
    /// Recupère la liste des établissements pour la ville selectionné
    /// </summary>
    /// <param name="p_ShcoolId">Ville Courant</param>
    /// <returns>Attendu</returns>
    private async Task LoadShcools(int p_ShcoolId = -1)
    {
      this.EtablissementItems.Clear();
      if (p_ShcoolId != -1)
      {
        try
        {
          BeginWork();
          // Callers pass the city id as the argument, sent here as a string together with the
          // current ClientId.
          RemoteCallResult<List<Etablissement>> _RemoteCallResult = await this._ClientService.GetEtablissements(p_ShcoolId.ToString(), _Locale, ClientId);
          if (_RemoteCallResult.Success && _RemoteCallResult.Data != null)
          {
            this.EtablissementItems.AddRange(_RemoteCallResult.Data.Select(x => new EtablissementViewModel().SetEtablissementEncapsulation(x)));
            // A lone school is selected, and its menu types are loaded using the VilleId property
            // rather than the argument.
            if (EtablissementItems != null && EtablissementItems.Count == 1)
            {
              EtablissementId = EtablissementItems.FirstOrDefault().Id;
              await LoadTypeMenus(VilleId, EtablissementItems.FirstOrDefault().Id);
            }
          }
        }
        finally
        {
          EndWork();
        }
      }
    }

    /// <summary>
    /// Récupère la liste des établissements (Winapro)
    /// </summary>
    /// <returns>Attendu</returns>
    private async Task LoadEtablissement()
    {
      this.EtablissementItems.Clear();
      try
      {
        BeginWork();
        // An empty string takes the place of the city id, so the list covers the whole client.
        RemoteCallResult<List<Etablissement>> _RemoteCallResult = await this._ClientService.GetEtablissements(string.Empty, _Locale, ClientId);
        if (_RemoteCallResult.Success && _RemoteCallResult.Data != null)
        {
          this.EtablissementItems.AddRange(_RemoteCallResult.Data.Select(x => new EtablissementViewModel().SetEtablissementEncapsulation(x)));
          if (EtablissementItems != null && EtablissementItems.Count == 1)
          {
            EtablissementId = EtablissementItems.FirstOrDefault().Id;
          }
        }
      }
      finally
      {
        EndWork();
      }
    }

    /// <summary>
    /// Récupére la liste des types de menu disponible de la ville y des établissements selectionné
    /// </summary>
    /// <param name="p_VilleId">id de la ville courante</param>
    /// <param name="p_SchoolId">id de l'établissement courant</param>
    /// <returns>Attendu</returns>
    private async Task LoadTypeMenus(int p_VilleId = -1, string p_SchoolId = null)
    {
      this.TypeMenuItems.Clear();
      // Both a city and a school id are needed; a -1 city or a null school just leaves the list
      // cleared.
      if (p_VilleId != -1 && p_SchoolId != null)
      {
        try
        {
          BeginWork();
          // In this loader an exception from the call ends in the empty catch below instead of
          // reaching the caller, leaving the list empty.
          RemoteCallResult<List<TypeMenu>> _RemoteCallResult = await this._ClientService.GetTypeMenusAsync(p_VilleId, p_SchoolId, this._Locale);
          if (_RemoteCallResult.Success && _RemoteCallResult.Data != null)
          {
            // Cleared again after the await, as for the diners: a school picked alone starts a
            // second load of its menu types.
            this.TypeMenuItems.Clear();
            this.TypeMenuItems.AddRange(_RemoteCallResult.Data.Select(x => new TypeMenuViewModel().SetTypeMenuEncapsulation(x)));

            if (TypeMenuItems != null && TypeMenuItems.Count == 1)
            {
              // Picks the only menu type, for example the single entry of a one-item result, so
              // the user does not have to choose.
              TypeMenuId = TypeMenuItems.FirstOrDefault().Id;
            }
          }
        }
        catch (Exception)
        {
        }
        finally
        {
          EndWork();
        }
      }
    }

    /// <summary>
    /// Recupére la liste des points de services disponible
    /// </summary>
    /// <returns>Attendu</returns>
    private async Task LoadZRItems(int p_ClientId = -1)
    {
      this.ZRItems.Clear();
      if (p_ClientId != -1)
      {
        try
        {
          BeginWork();
          // The second argument is a fixed value; the zones come back for this client and locale.
          RemoteCallResult<List<ZoneRestauration>> _RemoteCallResult = await this._ZoneRestaurationService.GetZoneRestaurationOpenAsync(p_ClientId, "SELF", this._Locale);
          if (_RemoteCallResult.Success && _RemoteCallResult.Data != null)
          {
            this.ZRItems.AddRange(_RemoteCallResult.Data.Select(x => new ItemZRViewModel().SetItemsZRViewModelEncapsulation(x)));

            if (ZRItems != null && ZRItems.Count == 1)
            {
              // Selects the lone zone here, which PrepareForAdd then assigns again before loading
              // the diners.
              ZoneRestaurationId = ZRItems.FirstOrDefault().Id;
            }
          }
        }
        finally
        {
          EndWork();
        }
      }
    }

    /// <summary>
    /// Recupére la liste des convive disponible
    /// </summary>
    /// <returns>Attendu</returns>
    private async Task LoadConvives(int p_ClientId = -1, string p_ZoneRestaurationId = null, string p_EtablissementId = null)
    {
      this.ConvivesItems.Clear();
      if (p_ClientId != -1)
      {
        try
        {
          BeginWork();
          // Without a zone or an establishment no service call is made and the list stays cleared.
          if (p_ZoneRestaurationId != null || p_EtablissementId != null)
          {
            RemoteCallResult<List<Convive>> _RemoteCallResult = await this._ClientService.GetConvivesAsync(p_ClientId, this._Locale, p_ZoneRestaurationId, p_EtablissementId);
            if (_RemoteCallResult.Success && _RemoteCallResult.Data != null)
            {
              this.ConvivesItems.Clear();
              this.ConvivesItems.AddRange(_RemoteCallResult.Data.Select(x => new ConviveViewModel().SetConviveEncapsulation(x)));
              if (ConvivesItems != null && ConvivesItems.Count == 1)
              {
                // A single diner is selected at once, which meets the ConviveId rule in
                // OnValidate.
                ConviveId = ConvivesItems.FirstOrDefault().Id;
              }
            }
          }
        }
        finally
        {
          EndWork();
        }
      }
    }

    /// <summary>
    /// Execute lors de la mises à jour  des convive
    /// </summary>
    protected override async void OnConviveItemsUpdate_Execute()
    {
      if (!_IsInPreparation)
      {
        // The diner is reset and the list reloaded for the current zone and establishment; in the
        // "SOLWEB" branch EtablissementId may be null and in "WINAPRO" the zone may be.
        ConviveId = null;
        await LoadConvives(ClientId, ZoneRestaurationId, EtablissementId);
      }
    }


    /// <summary>
    /// Demander le travail à effectuer
    /// </summary>
    public void DoWork() => base.BeginWork();
    /// <summary>
    /// Stoper le travail en cours
    /// </summary>
    public void StopWork() => base.EndWork();
    #endregion
  }
}
