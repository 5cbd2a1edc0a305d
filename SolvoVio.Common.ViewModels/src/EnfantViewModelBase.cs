using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mivetia;
using Mivetia.Exceptions;
using System.Collections.Specialized;
using System.Collections.ObjectModel;


namespace SolvoVio.Common.ViewModels
{
		/// <summary>
		/// Base class for EnfantViewModel.
		/// </summary>
		public abstract class EnfantViewModelBase : Mivetia.ViewModel
		{
		
			#region Constants	

				/// <summary>
				/// The name of the ClientId property.		
				/// </summary>
				public const string ClientId_PROPERTYNAME = "ClientId";
				/// <summary>
				/// The name of the Prenom property.		
				/// </summary>
				public const string Prenom_PROPERTYNAME = "Prenom";
				/// <summary>
				/// The name of the VilleId property.		
				/// </summary>
				public const string VilleId_PROPERTYNAME = "VilleId";
				/// <summary>
				/// The name of the EtablissementId property.		
				/// </summary>
				public const string EtablissementId_PROPERTYNAME = "EtablissementId";
				/// <summary>
				/// The name of the NameEtablissement property.		
				/// </summary>
				public const string NameEtablissement_PROPERTYNAME = "NameEtablissement";
				/// <summary>
				/// The name of the TypeMenuId property.		
				/// </summary>
				public const string TypeMenuId_PROPERTYNAME = "TypeMenuId";
				/// <summary>
				/// The name of the NameTypeMenu property.		
				/// </summary>
				public const string NameTypeMenu_PROPERTYNAME = "NameTypeMenu";
				/// <summary>
				/// The name of the ConviveId property.		
				/// </summary>
				public const string ConviveId_PROPERTYNAME = "ConviveId";
				/// <summary>
				/// The name of the ZoneRestaurationId property.		
				/// </summary>
				public const string ZoneRestaurationId_PROPERTYNAME = "ZoneRestaurationId";
				/// <summary>
				/// The name of the LabelConvive property.		
				/// </summary>
				public const string LabelConvive_PROPERTYNAME = "LabelConvive";
				/// <summary>
				/// The name of the LabelZoneRestauration property.		
				/// </summary>
				public const string LabelZoneRestauration_PROPERTYNAME = "LabelZoneRestauration";
				/// <summary>
				/// The name of the EnfantId property.		
				/// </summary>
				public const string EnfantId_PROPERTYNAME = "EnfantId";
				/// <summary>
				/// The name of the CurrentClient property.		
				/// </summary>
				public const string CurrentClient_PROPERTYNAME = "CurrentClient";
				/// <summary>
				/// The name of the VilleItems property.		
				/// </summary>
				public const string VilleItems_PROPERTYNAME = "VilleItems";
				/// <summary>
				/// The name of the EtablissementItems property.		
				/// </summary>
				public const string EtablissementItems_PROPERTYNAME = "EtablissementItems";
				/// <summary>
				/// The name of the TypeMenuItems property.		
				/// </summary>
				public const string TypeMenuItems_PROPERTYNAME = "TypeMenuItems";
				/// <summary>
				/// The name of the ZRItems property.		
				/// </summary>
				public const string ZRItems_PROPERTYNAME = "ZRItems";
				/// <summary>
				/// The name of the ConvivesItems property.		
				/// </summary>
				public const string ConvivesItems_PROPERTYNAME = "ConvivesItems";

			#endregion

			#region Fields

				/// <summary>
				/// Local storage for ClientId.
				/// </summary>
				private int _ClientId;
				/// <summary>
				/// Local storage for Prenom.
				/// </summary>
				private string _Prenom;
				/// <summary>
				/// Local storage for VilleId.
				/// </summary>
				private int _VilleId;
				/// <summary>
				/// Local storage for EtablissementId.
				/// </summary>
				private string _EtablissementId;
				/// <summary>
				/// Local storage for NameEtablissement.
				/// </summary>
				private string _NameEtablissement;
				/// <summary>
				/// Local storage for TypeMenuId.
				/// </summary>
				private int _TypeMenuId;
				/// <summary>
				/// Local storage for NameTypeMenu.
				/// </summary>
				private string _NameTypeMenu;
				/// <summary>
				/// Local storage for ConviveId.
				/// </summary>
				private string _ConviveId;
				/// <summary>
				/// Local storage for ZoneRestaurationId.
				/// </summary>
				private string _ZoneRestaurationId;
				/// <summary>
				/// Local storage for LabelConvive.
				/// </summary>
				private string _LabelConvive;
				/// <summary>
				/// Local storage for LabelZoneRestauration.
				/// </summary>
				private string _LabelZoneRestauration;
				/// <summary>
				/// Local storage for EnfantId.
				/// </summary>
				private int _EnfantId;
				/// <summary>
				/// Local storage for CurrentClient.
				/// </summary>
				private ClientViewModel _CurrentClient;
				/// <summary>
				/// Local storage for VilleItems.
				/// </summary>
				private ObservableCollection<VilleViewModel> _VilleItems;
				/// <summary>
				/// Local storage for EtablissementItems.
				/// </summary>
				private ObservableCollection<EtablissementViewModel> _EtablissementItems;
				/// <summary>
				/// Local storage for TypeMenuItems.
				/// </summary>
				private ObservableCollection<TypeMenuViewModel> _TypeMenuItems;
				/// <summary>
				/// Local storage for ZRItems.
				/// </summary>
				private ObservableCollection<ItemZRViewModel> _ZRItems;
				/// <summary>
				/// Local storage for ConvivesItems.
				/// </summary>
				private ObservableCollection<ConviveViewModel> _ConvivesItems;
				/// <summary>
				/// Local storage for EtablissementItems_IsInUpdate.
				/// </summary>
				private bool _IsInEtablissementItemsUpdate;

				/// <summary>
				/// Local storage for TypeMenuItems_IsInUpdate.
				/// </summary>
				private bool _IsInTypeMenuItemsUpdate;

				/// <summary>
				/// Local storage for ConviveItems_IsInUpdate.
				/// </summary>
				private bool _IsInConviveItemsUpdate;

			#endregion

			#region Events

				/// <summary>
				/// Occurs when the EtablissementItems update.
				/// </summary>
				protected abstract void OnEtablissementItemsUpdate_Execute();

				/// <summary>
				/// Occurs when the TypeMenuItems update.
				/// </summary>
				protected abstract void OnTypeMenuItemsUpdate_Execute();

				/// <summary>
				/// Occurs when the ConviveItems update.
				/// </summary>
				protected abstract void OnConviveItemsUpdate_Execute();

			#endregion

			#region Constructor & destructor
	
				/// <summary>
				///  Called when initializing.
				/// </summary>
				protected override void OnInitialize ()
				{
					base.OnInitialize ();
					
					// The lists are assigned through their properties, not their fields, so the
					// after-set hooks start watching each new collection. The IsInitialized guard
					// keeps these assignments from raising dependent reloads.
					VilleItems = new ObservableCollection<VilleViewModel>();
					EtablissementItems = new ObservableCollection<EtablissementViewModel>();
					TypeMenuItems = new ObservableCollection<TypeMenuViewModel>();
					ZRItems = new ObservableCollection<ItemZRViewModel>();
					ConvivesItems = new ObservableCollection<ConviveViewModel>();
				}

				/// <summary>
				///  Called when initialization is finished.
				/// </summary>
				protected override void AfterInitialize ()
				{
					// The base step is expected to complete initialization. The Notify methods
					// return early until IsInitialized is true, so they must come after this call.
					base.AfterInitialize ();
					
					// Every dependent reload is skipped while the object is being initialized.
					// These three calls run them once so the lists match the starting values.
					// Order matters: the town list of schools comes first, then the lists that
					// depend on the school, then the list that depends on the zone.
					NotifyVilleIdDependencies();
					// This reloads both TypeMenuItems and ConvivesItems for the starting school.
					NotifyEtablissementIdDependencies();
					// This reloads ConvivesItems a second time, now for the starting zone.
					NotifyZoneRestaurationIdDependencies();
				}

			#endregion

			#region Attached properties
			
				#region ClientId
			
					/// <summary>
					/// Gets / sets the ClientId value.
					/// <summary>
					public int ClientId
					{
						get
						{ 
							return GetValue<int>(() => _ClientId);
						}
			        	set
						{
							SetValue(() => _ClientId, v => _ClientId = v, value, ClientId_PROPERTYNAME, (p, v1, v2) => DoClientIdBeforeSet(p, v1, v2), (p, v1, v2) => DoClientIdAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before ClientId value has changed.
					/// <summary>
					private void DoClientIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
					{
					}

					/// <summary>
					/// Called after ClientId value has changed.
					/// <summary>
					private void DoClientIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
					{
					}

					/// <summary>
					/// Notify ClientId dependencies.
					/// <summary>
					private void NotifyClientIdDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region Prenom
			
					/// <summary>
					/// Gets / sets the Prenom value.
					/// <summary>
					public string Prenom
					{
						get
						{ 
							return GetValue<string>(() => _Prenom);
						}
			        	set
						{
							SetValue(() => _Prenom, v => _Prenom = v, value, Prenom_PROPERTYNAME, (p, v1, v2) => DoPrenomBeforeSet(p, v1, v2), (p, v1, v2) => DoPrenomAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before Prenom value has changed.
					/// <summary>
					private void DoPrenomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Called after Prenom value has changed.
					/// <summary>
					private void DoPrenomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Notify Prenom dependencies.
					/// <summary>
					private void NotifyPrenomDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region VilleId
			
					/// <summary>
					/// Gets / sets the VilleId value.
					/// <summary>
					public int VilleId
					{
						get
						{ 
							return GetValue<int>(() => _VilleId);
						}
			        	set
						{
							SetValue(() => _VilleId, v => _VilleId = v, value, VilleId_PROPERTYNAME, (p, v1, v2) => DoVilleIdBeforeSet(p, v1, v2), (p, v1, v2) => DoVilleIdAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before VilleId value has changed.
					/// <summary>
					private void DoVilleIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
					{
					}

					/// <summary>
					/// Called after VilleId value has changed.
					/// <summary>
					private void DoVilleIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
					{
						// The reload is raised from the after-set hook, so the subclass reads the
						// new VilleId, not the old one.
						NotifyVilleIdDependencies();
					}

					/// <summary>
					/// Notify VilleId dependencies.
					/// <summary>
					private void NotifyVilleIdDependencies()
					{
						// Changes made before initialization completes are ignored here.
						// AfterInitialize repeats this call once the object is ready.
						if (!IsInitialized) { return; }
						// A new town changes which schools can be chosen.
						DoEtablissementItemsUpdate();
					}
				#endregion
			
				#region EtablissementId
			
					/// <summary>
					/// Gets / sets the EtablissementId value.
					/// <summary>
					public string EtablissementId
					{
						get
						{ 
							return GetValue<string>(() => _EtablissementId);
						}
			        	set
						{
							SetValue(() => _EtablissementId, v => _EtablissementId = v, value, EtablissementId_PROPERTYNAME, (p, v1, v2) => DoEtablissementIdBeforeSet(p, v1, v2), (p, v1, v2) => DoEtablissementIdAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before EtablissementId value has changed.
					/// <summary>
					private void DoEtablissementIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Called after EtablissementId value has changed.
					/// <summary>
					private void DoEtablissementIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
						// This runs after the new EtablissementId is stored, so the reloads see
						// the new value.
						NotifyEtablissementIdDependencies();
					}

					/// <summary>
					/// Notify EtablissementId dependencies.
					/// <summary>
					private void NotifyEtablissementIdDependencies()
					{
						// This is skipped until initialization has finished. AfterInitialize calls
						// it again afterwards.
						if (!IsInitialized) { return; }
						// The menu types and the diner categories both depend on the school, so
						// both lists are reloaded.
						DoTypeMenuItemsUpdate();
						DoConviveItemsUpdate();
					}
				#endregion
			
				#region NameEtablissement
			
					/// <summary>
					/// Gets / sets the NameEtablissement value.
					/// <summary>
					public string NameEtablissement
					{
						get
						{ 
							return GetValue<string>(() => _NameEtablissement);
						}
			        	set
						{
							SetValue(() => _NameEtablissement, v => _NameEtablissement = v, value, NameEtablissement_PROPERTYNAME, (p, v1, v2) => DoNameEtablissementBeforeSet(p, v1, v2), (p, v1, v2) => DoNameEtablissementAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before NameEtablissement value has changed.
					/// <summary>
					private void DoNameEtablissementBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Called after NameEtablissement value has changed.
					/// <summary>
					private void DoNameEtablissementAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Notify NameEtablissement dependencies.
					/// <summary>
					private void NotifyNameEtablissementDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region TypeMenuId
			
					/// <summary>
					/// Gets / sets the TypeMenuId value.
					/// <summary>
					public int TypeMenuId
					{
						get
						{ 
							return GetValue<int>(() => _TypeMenuId);
						}
			        	set
						{
							SetValue(() => _TypeMenuId, v => _TypeMenuId = v, value, TypeMenuId_PROPERTYNAME, (p, v1, v2) => DoTypeMenuIdBeforeSet(p, v1, v2), (p, v1, v2) => DoTypeMenuIdAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before TypeMenuId value has changed.
					/// <summary>
					private void DoTypeMenuIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
					{
					}

					/// <summary>
					/// Called after TypeMenuId value has changed.
					/// <summary>
					private void DoTypeMenuIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
					{
					}

					/// <summary>
					/// Notify TypeMenuId dependencies.
					/// <summary>
					private void NotifyTypeMenuIdDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region NameTypeMenu
			
					/// <summary>
					/// Gets / sets the NameTypeMenu value.
					/// <summary>
					public string NameTypeMenu
					{
						get
						{ 
							return GetValue<string>(() => _NameTypeMenu);
						}
			        	set
						{
							SetValue(() => _NameTypeMenu, v => _NameTypeMenu = v, value, NameTypeMenu_PROPERTYNAME, (p, v1, v2) => DoNameTypeMenuBeforeSet(p, v1, v2), (p, v1, v2) => DoNameTypeMenuAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before NameTypeMenu value has changed.
					/// <summary>
					private void DoNameTypeMenuBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Called after NameTypeMenu value has changed.
					/// <summary>
					private void DoNameTypeMenuAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Notify NameTypeMenu dependencies.
					/// <summary>
					private void NotifyNameTypeMenuDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region ConviveId
			
					/// <summary>
					/// Gets / sets the ConviveId value.
					/// <summary>
					public string ConviveId
					{
						get
						{ 
							return GetValue<string>(() => _ConviveId);
						}
			        	set
						{
							SetValue(() => _ConviveId, v => _ConviveId = v, value, ConviveId_PROPERTYNAME, (p, v1, v2) => DoConviveIdBeforeSet(p, v1, v2), (p, v1, v2) => DoConviveIdAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before ConviveId value has changed.
					/// <summary>
					private void DoConviveIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Called after ConviveId value has changed.
					/// <summary>
					private void DoConviveIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Notify ConviveId dependencies.
					/// <summary>
					private void NotifyConviveIdDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region ZoneRestaurationId
			
					/// <summary>
					/// Gets / sets the ZoneRestaurationId value.
					/// <summary>
					public string ZoneRestaurationId
					{
						get
						{ 
							return GetValue<string>(() => _ZoneRestaurationId);
						}
			        	set
						{
							SetValue(() => _ZoneRestaurationId, v => _ZoneRestaurationId = v, value, ZoneRestaurationId_PROPERTYNAME, (p, v1, v2) => DoZoneRestaurationIdBeforeSet(p, v1, v2), (p, v1, v2) => DoZoneRestaurationIdAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before ZoneRestaurationId value has changed.
					/// <summary>
					private void DoZoneRestaurationIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Called after ZoneRestaurationId value has changed.
					/// <summary>
					private void DoZoneRestaurationIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
						// This runs after the new ZoneRestaurationId is stored, so the reload sees
						// the new value.
						NotifyZoneRestaurationIdDependencies();
					}

					/// <summary>
					/// Notify ZoneRestaurationId dependencies.
					/// <summary>
					private void NotifyZoneRestaurationIdDependencies()
					{
						// This is skipped until initialization has finished, and AfterInitialize
						// calls it again afterwards.
						if (!IsInitialized) { return; }
						// The diner categories depend on the dining zone as well as on the school.
						DoConviveItemsUpdate();
					}
				#endregion
			
				#region LabelConvive
			
					/// <summary>
					/// Gets / sets the LabelConvive value.
					/// <summary>
					public string LabelConvive
					{
						get
						{ 
							return GetValue<string>(() => _LabelConvive);
						}
			        	set
						{
							SetValue(() => _LabelConvive, v => _LabelConvive = v, value, LabelConvive_PROPERTYNAME, (p, v1, v2) => DoLabelConviveBeforeSet(p, v1, v2), (p, v1, v2) => DoLabelConviveAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before LabelConvive value has changed.
					/// <summary>
					private void DoLabelConviveBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Called after LabelConvive value has changed.
					/// <summary>
					private void DoLabelConviveAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Notify LabelConvive dependencies.
					/// <summary>
					private void NotifyLabelConviveDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region LabelZoneRestauration
			
					/// <summary>
					/// Gets / sets the LabelZoneRestauration value.
					/// <summary>
					public string LabelZoneRestauration
					{
						get
						{ 
							return GetValue<string>(() => _LabelZoneRestauration);
						}
			        	set
						{
							SetValue(() => _LabelZoneRestauration, v => _LabelZoneRestauration = v, value, LabelZoneRestauration_PROPERTYNAME, (p, v1, v2) => DoLabelZoneRestaurationBeforeSet(p, v1, v2), (p, v1, v2) => DoLabelZoneRestaurationAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before LabelZoneRestauration value has changed.
					/// <summary>
					private void DoLabelZoneRestaurationBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Called after LabelZoneRestauration value has changed.
					/// <summary>
					private void DoLabelZoneRestaurationAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
					{
					}

					/// <summary>
					/// Notify LabelZoneRestauration dependencies.
					/// <summary>
					private void NotifyLabelZoneRestaurationDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region EnfantId
			
					/// <summary>
					/// Gets / sets the EnfantId value.
					/// <summary>
					public int EnfantId
					{
						get
						{ 
							return GetValue<int>(() => _EnfantId);
						}
			        	set
						{
							SetValue(() => _EnfantId, v => _EnfantId = v, value, EnfantId_PROPERTYNAME, (p, v1, v2) => DoEnfantIdBeforeSet(p, v1, v2), (p, v1, v2) => DoEnfantIdAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before EnfantId value has changed.
					/// <summary>
					private void DoEnfantIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
					{
					}

					/// <summary>
					/// Called after EnfantId value has changed.
					/// <summary>
					private void DoEnfantIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
					{
					}

					/// <summary>
					/// Notify EnfantId dependencies.
					/// <summary>
					private void NotifyEnfantIdDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region CurrentClient
			
					/// <summary>
					/// Gets / sets the CurrentClient value.
					/// <summary>
					public ClientViewModel CurrentClient
					{
						get
						{ 
							return GetValue<ClientViewModel>(() => _CurrentClient);
						}
			        	set
						{
							SetValue(() => _CurrentClient, v => _CurrentClient = v, value, CurrentClient_PROPERTYNAME, (p, v1, v2) => DoCurrentClientBeforeSet(p, v1, v2), (p, v1, v2) => DoCurrentClientAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Called before CurrentClient value has changed.
					/// <summary>
					private void DoCurrentClientBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
					{
					}

					/// <summary>
					/// Called after CurrentClient value has changed.
					/// <summary>
					private void DoCurrentClientAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
					{
					}

					/// <summary>
					/// Notify CurrentClient dependencies.
					/// <summary>
					private void NotifyCurrentClientDependencies()
					{
						if (!IsInitialized) { return; }
					}
				#endregion
			
				#region VilleItems

					/// <summary>
					/// Gets or sets the VilleItems value.
					/// <summary>
					public ObservableCollection<VilleViewModel> VilleItems
					{
						get
						{
							return GetValue(() => _VilleItems);
						}
						set
						{ 
							SetValue(() => _VilleItems, p => _VilleItems = p, value, VilleItems_PROPERTYNAME, (p, v1, v2) => DoVilleItemsBeforeSet(p, v1, v2), (p, v1, v2) => DoVilleItemsAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Indicates before the VilleItems value changed.
					/// <summary>
					private void DoVilleItemsBeforeSet(string p_PropertyName, ObservableCollection<VilleViewModel> p_OldValue, ObservableCollection<VilleViewModel> p_NewValue)
					{
						// The old list is unwatched before it is replaced. Without this, its
						// events would keep reaching this object and raise notifications for a
						// list it no longer shows.
						WatchCollectionVilleItems_Dettach(p_OldValue);
					}

					/// <summary>
					/// Indicates after the VilleItems value changed.
					/// <summary>
					private void DoVilleItemsAfterSet(string p_PropertyName, ObservableCollection<VilleViewModel> p_OldValue, ObservableCollection<VilleViewModel> p_NewValue)
					{
						// The new list is watched only once it is stored. A null list is accepted
						// and simply left unwatched.
						WatchCollectionVilleItems_Attach(p_NewValue);
					}

					/// <summary>
					/// Notify VilleItems dependencies.
					/// <summary>
					private void NotifyVilleItemsDependencies()
					{
						if (!IsInitialized) { return; }
					}

				#endregion
			
				#region EtablissementItems

					/// <summary>
					/// Gets or sets the EtablissementItems value.
					/// <summary>
					public ObservableCollection<EtablissementViewModel> EtablissementItems
					{
						get
						{
							return GetValue(() => _EtablissementItems);
						}
						set
						{ 
							SetValue(() => _EtablissementItems, p => _EtablissementItems = p, value, EtablissementItems_PROPERTYNAME, (p, v1, v2) => DoEtablissementItemsBeforeSet(p, v1, v2), (p, v1, v2) => DoEtablissementItemsAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Indicates before the EtablissementItems value changed.
					/// <summary>
					private void DoEtablissementItemsBeforeSet(string p_PropertyName, ObservableCollection<EtablissementViewModel> p_OldValue, ObservableCollection<EtablissementViewModel> p_NewValue)
					{
						// The old list of schools stops being watched before the replacement is
						// stored.
						WatchCollectionEtablissementItems_Dettach(p_OldValue);
					}

					/// <summary>
					/// Indicates after the EtablissementItems value changed.
					/// <summary>
					private void DoEtablissementItemsAfterSet(string p_PropertyName, ObservableCollection<EtablissementViewModel> p_OldValue, ObservableCollection<EtablissementViewModel> p_NewValue)
					{
						// The new list of schools starts being watched after it is stored. Null is
						// ignored.
						WatchCollectionEtablissementItems_Attach(p_NewValue);
					}

					/// <summary>
					/// Notify EtablissementItems dependencies.
					/// <summary>
					private void NotifyEtablissementItemsDependencies()
					{
						if (!IsInitialized) { return; }
					}

				#endregion
			
				#region TypeMenuItems

					/// <summary>
					/// Gets or sets the TypeMenuItems value.
					/// <summary>
					public ObservableCollection<TypeMenuViewModel> TypeMenuItems
					{
						get
						{
							return GetValue(() => _TypeMenuItems);
						}
						set
						{ 
							SetValue(() => _TypeMenuItems, p => _TypeMenuItems = p, value, TypeMenuItems_PROPERTYNAME, (p, v1, v2) => DoTypeMenuItemsBeforeSet(p, v1, v2), (p, v1, v2) => DoTypeMenuItemsAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Indicates before the TypeMenuItems value changed.
					/// <summary>
					private void DoTypeMenuItemsBeforeSet(string p_PropertyName, ObservableCollection<TypeMenuViewModel> p_OldValue, ObservableCollection<TypeMenuViewModel> p_NewValue)
					{
						// The old list of menu types stops being watched before the replacement is
						// stored.
						WatchCollectionTypeMenuItems_Dettach(p_OldValue);
					}

					/// <summary>
					/// Indicates after the TypeMenuItems value changed.
					/// <summary>
					private void DoTypeMenuItemsAfterSet(string p_PropertyName, ObservableCollection<TypeMenuViewModel> p_OldValue, ObservableCollection<TypeMenuViewModel> p_NewValue)
					{
						// The new list of menu types starts being watched after it is stored. Null
						// is ignored.
						WatchCollectionTypeMenuItems_Attach(p_NewValue);
					}

					/// <summary>
					/// Notify TypeMenuItems dependencies.
					/// <summary>
					private void NotifyTypeMenuItemsDependencies()
					{
						if (!IsInitialized) { return; }
					}

				#endregion
			
				#region ZRItems

					/// <summary>
					/// Gets or sets the ZRItems value.
					/// <summary>
					public ObservableCollection<ItemZRViewModel> ZRItems
					{
						get
						{
							return GetValue(() => _ZRItems);
						}
						set
						{ 
							SetValue(() => _ZRItems, p => _ZRItems = p, value, ZRItems_PROPERTYNAME, (p, v1, v2) => DoZRItemsBeforeSet(p, v1, v2), (p, v1, v2) => DoZRItemsAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Indicates before the ZRItems value changed.
					/// <summary>
					private void DoZRItemsBeforeSet(string p_PropertyName, ObservableCollection<ItemZRViewModel> p_OldValue, ObservableCollection<ItemZRViewModel> p_NewValue)
					{
						// The old list of dining zones stops being watched before the replacement
						// is stored.
						WatchCollectionZRItems_Dettach(p_OldValue);
					}

					/// <summary>
					/// Indicates after the ZRItems value changed.
					/// <summary>
					private void DoZRItemsAfterSet(string p_PropertyName, ObservableCollection<ItemZRViewModel> p_OldValue, ObservableCollection<ItemZRViewModel> p_NewValue)
					{
						// The new list of dining zones starts being watched after it is stored.
						// Null is ignored.
						WatchCollectionZRItems_Attach(p_NewValue);
					}

					/// <summary>
					/// Notify ZRItems dependencies.
					/// <summary>
					private void NotifyZRItemsDependencies()
					{
						if (!IsInitialized) { return; }
					}

				#endregion
			
				#region ConvivesItems

					/// <summary>
					/// Gets or sets the ConvivesItems value.
					/// <summary>
					public ObservableCollection<ConviveViewModel> ConvivesItems
					{
						get
						{
							return GetValue(() => _ConvivesItems);
						}
						set
						{ 
							SetValue(() => _ConvivesItems, p => _ConvivesItems = p, value, ConvivesItems_PROPERTYNAME, (p, v1, v2) => DoConvivesItemsBeforeSet(p, v1, v2), (p, v1, v2) => DoConvivesItemsAfterSet(p, v1, v2));
						}
					}

					/// <summary>
					/// Indicates before the ConvivesItems value changed.
					/// <summary>
					private void DoConvivesItemsBeforeSet(string p_PropertyName, ObservableCollection<ConviveViewModel> p_OldValue, ObservableCollection<ConviveViewModel> p_NewValue)
					{
						// The old list of diner categories stops being watched before the
						// replacement is stored.
						WatchCollectionConvivesItems_Dettach(p_OldValue);
					}

					/// <summary>
					/// Indicates after the ConvivesItems value changed.
					/// <summary>
					private void DoConvivesItemsAfterSet(string p_PropertyName, ObservableCollection<ConviveViewModel> p_OldValue, ObservableCollection<ConviveViewModel> p_NewValue)
					{
						// The new list of diner categories starts being watched after it is
						// stored. Null is ignored.
						WatchCollectionConvivesItems_Attach(p_NewValue);
					}

					/// <summary>
					/// Notify ConvivesItems dependencies.
					/// <summary>
					private void NotifyConvivesItemsDependencies()
					{
						if (!IsInitialized) { return; }
					}

				#endregion
			#endregion

			#region Events handlers

				#region VilleItems

					/// <summary>
					/// Watch collection for change.
					/// <summary>
					private void WatchCollectionVilleItems_Attach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// The collection handler is attached before the existing items are hooked.
						// The reverse order is used when unwatching.
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionVilleItems_CollectionChanged;
						}
						
						// Items already in the list when it is attached are hooked here. Later
						// additions arrive through CollectionChanged.
						WatchCollectionVilleItems_ItemsAttach(p_Collection.Cast<object>());
					}

					/// <summary>
					/// Unwatch collection.
					/// <summary>
					private void WatchCollectionVilleItems_Dettach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// Items are unhooked while the collection handler is still attached. This
						// mirrors the attach order.
						WatchCollectionVilleItems_ItemsDettach(p_Collection.Cast<object>());
						
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionVilleItems_CollectionChanged;
						}
					}

					/// <summary>
					/// Watch the given items for changes.
					/// <summary>
					private void WatchCollectionVilleItems_ItemsAttach(IEnumerable<object> p_Items)
					{
						// Watch items for changes.
						foreach (var item in p_Items)
						{
							// Only items that raise PropertyChanged are hooked, and only those
							// reach OnVilleItemsItemAdded. The hard cast relies on the
							// collection's element type.
							if (item is INotifyPropertyChanged)
							{
								(item as INotifyPropertyChanged).PropertyChanged += WatchCollectionVilleItems_ItemPropertyChanged;
								OnVilleItemsItemAdded((VilleViewModel)item);
							}
						}
					}

					/// <summary>
					/// Unwatch the given items.
					/// <summary>
					private void WatchCollectionVilleItems_ItemsDettach(IEnumerable<object> p_Items)
					{
						// Unwatch items for changes.
						foreach (var item in p_Items)
						{
							if (item is INotifyPropertyChanged)
							{
								// The removed hook runs before the item is unsubscribed, so an
								// override still sees the item as watched.
								OnVilleItemsItemRemoved((VilleViewModel)item);
								(item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionVilleItems_ItemPropertyChanged;
							}
						}
					}

					/// <summary>
					/// Called when the colleciton has changed.
					/// <summary>
					private void WatchCollectionVilleItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
					{
						// Removed
						if (e.OldItems != null)
						{
							// Removed items are unhooked before added items are hooked. A replace
							// event therefore swaps the subscription from the old item to the new
							// one.
							WatchCollectionVilleItems_ItemsDettach(e.OldItems.Cast<object>());
						}
						
						// Added
						if (e.NewItems != null)
						{
							WatchCollectionVilleItems_ItemsAttach(e.NewItems.Cast<object>());
						}

						// The "VilleItems[]" name signals that the contents changed, not the list
						// reference. Observers that care about entries must listen for this name
						// rather than VilleItems.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("VilleItems[]", null, null));					
						NotifyVilleItemsDependencies();
					}

					/// <summary>
					/// Called when an item has changed.
					/// <summary>
					private void WatchCollectionVilleItems_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
					{
						// Any property change on any entry is reported as a change of the whole
						// list's contents.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("VilleItems[]", null, null));					
						NotifyVilleItemsDependencies();
					}

					/// <summary>
					/// Called when an item was added.
					/// <summary>
					protected virtual void OnVilleItemsItemAdded(VilleViewModel p_Item)
					{
					}

					/// <summary>
					/// Called when an item was removed.
					/// <summary>
					protected virtual void OnVilleItemsItemRemoved(VilleViewModel p_Item)
					{
					}

				#endregion
			
				#region EtablissementItems

					/// <summary>
					/// Watch collection for change.
					/// <summary>
					private void WatchCollectionEtablissementItems_Attach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// The collection handler is attached before the existing schools are
						// hooked.
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionEtablissementItems_CollectionChanged;
						}
						
						// Schools already in the list are hooked here. Later additions arrive
						// through CollectionChanged.
						WatchCollectionEtablissementItems_ItemsAttach(p_Collection.Cast<object>());
					}

					/// <summary>
					/// Unwatch collection.
					/// <summary>
					private void WatchCollectionEtablissementItems_Dettach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// Items are unhooked before the collection handler is removed.
						WatchCollectionEtablissementItems_ItemsDettach(p_Collection.Cast<object>());
						
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionEtablissementItems_CollectionChanged;
						}
					}

					/// <summary>
					/// Watch the given items for changes.
					/// <summary>
					private void WatchCollectionEtablissementItems_ItemsAttach(IEnumerable<object> p_Items)
					{
						// Watch items for changes.
						foreach (var item in p_Items)
						{
							// Only items that raise PropertyChanged are hooked and passed to
							// OnEtablissementItemsItemAdded.
							if (item is INotifyPropertyChanged)
							{
								(item as INotifyPropertyChanged).PropertyChanged += WatchCollectionEtablissementItems_ItemPropertyChanged;
								OnEtablissementItemsItemAdded((EtablissementViewModel)item);
							}
						}
					}

					/// <summary>
					/// Unwatch the given items.
					/// <summary>
					private void WatchCollectionEtablissementItems_ItemsDettach(IEnumerable<object> p_Items)
					{
						// Unwatch items for changes.
						foreach (var item in p_Items)
						{
							if (item is INotifyPropertyChanged)
							{
								// The removed hook runs while the item is still subscribed.
								OnEtablissementItemsItemRemoved((EtablissementViewModel)item);
								(item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionEtablissementItems_ItemPropertyChanged;
							}
						}
					}

					/// <summary>
					/// Called when the colleciton has changed.
					/// <summary>
					private void WatchCollectionEtablissementItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
					{
						// Removed
						if (e.OldItems != null)
						{
							// Old items are unhooked before new ones are hooked, so a replace
							// moves the subscription.
							WatchCollectionEtablissementItems_ItemsDettach(e.OldItems.Cast<object>());
						}
						
						// Added
						if (e.NewItems != null)
						{
							WatchCollectionEtablissementItems_ItemsAttach(e.NewItems.Cast<object>());
						}

						// This reports a content change under "EtablissementItems[]", kept
						// separate from a change of the list reference.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("EtablissementItems[]", null, null));					
						NotifyEtablissementItemsDependencies();
					}

					/// <summary>
					/// Called when an item has changed.
					/// <summary>
					private void WatchCollectionEtablissementItems_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
					{
						// A property change on any school is reported as a change of the list's
						// contents.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("EtablissementItems[]", null, null));					
						NotifyEtablissementItemsDependencies();
					}

					/// <summary>
					/// Called when an item was added.
					/// <summary>
					protected virtual void OnEtablissementItemsItemAdded(EtablissementViewModel p_Item)
					{
					}

					/// <summary>
					/// Called when an item was removed.
					/// <summary>
					protected virtual void OnEtablissementItemsItemRemoved(EtablissementViewModel p_Item)
					{
					}

				#endregion
			
				#region TypeMenuItems

					/// <summary>
					/// Watch collection for change.
					/// <summary>
					private void WatchCollectionTypeMenuItems_Attach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// The collection handler is attached before the existing menu types are
						// hooked.
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionTypeMenuItems_CollectionChanged;
						}
						
						// Menu types already in the list are hooked here. Later additions arrive
						// through CollectionChanged.
						WatchCollectionTypeMenuItems_ItemsAttach(p_Collection.Cast<object>());
					}

					/// <summary>
					/// Unwatch collection.
					/// <summary>
					private void WatchCollectionTypeMenuItems_Dettach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// Items are unhooked before the collection handler is removed.
						WatchCollectionTypeMenuItems_ItemsDettach(p_Collection.Cast<object>());
						
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionTypeMenuItems_CollectionChanged;
						}
					}

					/// <summary>
					/// Watch the given items for changes.
					/// <summary>
					private void WatchCollectionTypeMenuItems_ItemsAttach(IEnumerable<object> p_Items)
					{
						// Watch items for changes.
						foreach (var item in p_Items)
						{
							// Only items that raise PropertyChanged are hooked and passed to
							// OnTypeMenuItemsItemAdded.
							if (item is INotifyPropertyChanged)
							{
								(item as INotifyPropertyChanged).PropertyChanged += WatchCollectionTypeMenuItems_ItemPropertyChanged;
								OnTypeMenuItemsItemAdded((TypeMenuViewModel)item);
							}
						}
					}

					/// <summary>
					/// Unwatch the given items.
					/// <summary>
					private void WatchCollectionTypeMenuItems_ItemsDettach(IEnumerable<object> p_Items)
					{
						// Unwatch items for changes.
						foreach (var item in p_Items)
						{
							if (item is INotifyPropertyChanged)
							{
								// The removed hook runs while the item is still subscribed.
								OnTypeMenuItemsItemRemoved((TypeMenuViewModel)item);
								(item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionTypeMenuItems_ItemPropertyChanged;
							}
						}
					}

					/// <summary>
					/// Called when the colleciton has changed.
					/// <summary>
					private void WatchCollectionTypeMenuItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
					{
						// Removed
						if (e.OldItems != null)
						{
							// Old items are unhooked before new ones are hooked, so a replace
							// moves the subscription.
							WatchCollectionTypeMenuItems_ItemsDettach(e.OldItems.Cast<object>());
						}
						
						// Added
						if (e.NewItems != null)
						{
							WatchCollectionTypeMenuItems_ItemsAttach(e.NewItems.Cast<object>());
						}

						// This reports a content change under "TypeMenuItems[]", kept separate
						// from a change of the list reference.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("TypeMenuItems[]", null, null));					
						NotifyTypeMenuItemsDependencies();
					}

					/// <summary>
					/// Called when an item has changed.
					/// <summary>
					private void WatchCollectionTypeMenuItems_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
					{
						// A property change on any menu type is reported as a change of the list's
						// contents.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("TypeMenuItems[]", null, null));					
						NotifyTypeMenuItemsDependencies();
					}

					/// <summary>
					/// Called when an item was added.
					/// <summary>
					protected virtual void OnTypeMenuItemsItemAdded(TypeMenuViewModel p_Item)
					{
					}

					/// <summary>
					/// Called when an item was removed.
					/// <summary>
					protected virtual void OnTypeMenuItemsItemRemoved(TypeMenuViewModel p_Item)
					{
					}

				#endregion
			
				#region ZRItems

					/// <summary>
					/// Watch collection for change.
					/// <summary>
					private void WatchCollectionZRItems_Attach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// The collection handler is attached before the existing zones are hooked.
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionZRItems_CollectionChanged;
						}
						
						// Zones already in the list are hooked here. Later additions arrive
						// through CollectionChanged.
						WatchCollectionZRItems_ItemsAttach(p_Collection.Cast<object>());
					}

					/// <summary>
					/// Unwatch collection.
					/// <summary>
					private void WatchCollectionZRItems_Dettach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// Items are unhooked before the collection handler is removed.
						WatchCollectionZRItems_ItemsDettach(p_Collection.Cast<object>());
						
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionZRItems_CollectionChanged;
						}
					}

					/// <summary>
					/// Watch the given items for changes.
					/// <summary>
					private void WatchCollectionZRItems_ItemsAttach(IEnumerable<object> p_Items)
					{
						// Watch items for changes.
						foreach (var item in p_Items)
						{
							// Only items that raise PropertyChanged are hooked and passed to
							// OnZRItemsItemAdded.
							if (item is INotifyPropertyChanged)
							{
								(item as INotifyPropertyChanged).PropertyChanged += WatchCollectionZRItems_ItemPropertyChanged;
								OnZRItemsItemAdded((ItemZRViewModel)item);
							}
						}
					}

					/// <summary>
					/// Unwatch the given items.
					/// <summary>
					private void WatchCollectionZRItems_ItemsDettach(IEnumerable<object> p_Items)
					{
						// Unwatch items for changes.
						foreach (var item in p_Items)
						{
							if (item is INotifyPropertyChanged)
							{
								// The removed hook runs while the item is still subscribed.
								OnZRItemsItemRemoved((ItemZRViewModel)item);
								(item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionZRItems_ItemPropertyChanged;
							}
						}
					}

					/// <summary>
					/// Called when the colleciton has changed.
					/// <summary>
					private void WatchCollectionZRItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
					{
						// Removed
						if (e.OldItems != null)
						{
							// Old items are unhooked before new ones are hooked, so a replace
							// moves the subscription.
							WatchCollectionZRItems_ItemsDettach(e.OldItems.Cast<object>());
						}
						
						// Added
						if (e.NewItems != null)
						{
							WatchCollectionZRItems_ItemsAttach(e.NewItems.Cast<object>());
						}

						// This reports a content change under "ZRItems[]", kept separate from a
						// change of the list reference.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ZRItems[]", null, null));					
						NotifyZRItemsDependencies();
					}

					/// <summary>
					/// Called when an item has changed.
					/// <summary>
					private void WatchCollectionZRItems_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
					{
						// A property change on any zone is reported as a change of the list's
						// contents.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ZRItems[]", null, null));					
						NotifyZRItemsDependencies();
					}

					/// <summary>
					/// Called when an item was added.
					/// <summary>
					protected virtual void OnZRItemsItemAdded(ItemZRViewModel p_Item)
					{
					}

					/// <summary>
					/// Called when an item was removed.
					/// <summary>
					protected virtual void OnZRItemsItemRemoved(ItemZRViewModel p_Item)
					{
					}

				#endregion
			
				#region ConvivesItems

					/// <summary>
					/// Watch collection for change.
					/// <summary>
					private void WatchCollectionConvivesItems_Attach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// The collection handler is attached before the existing diner categories
						// are hooked.
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionConvivesItems_CollectionChanged;
						}
						
						// Diner categories already in the list are hooked here. Later additions
						// arrive through CollectionChanged.
						WatchCollectionConvivesItems_ItemsAttach(p_Collection.Cast<object>());
					}

					/// <summary>
					/// Unwatch collection.
					/// <summary>
					private void WatchCollectionConvivesItems_Dettach(IEnumerable p_Collection)
					{
						if (p_Collection == null) { return; }
						
						// Items are unhooked before the collection handler is removed.
						WatchCollectionConvivesItems_ItemsDettach(p_Collection.Cast<object>());
						
						if (p_Collection is INotifyCollectionChanged)
						{
							(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionConvivesItems_CollectionChanged;
						}
					}

					/// <summary>
					/// Watch the given items for changes.
					/// <summary>
					private void WatchCollectionConvivesItems_ItemsAttach(IEnumerable<object> p_Items)
					{
						// Watch items for changes.
						foreach (var item in p_Items)
						{
							// Only items that raise PropertyChanged are hooked and passed to
							// OnConvivesItemsItemAdded.
							if (item is INotifyPropertyChanged)
							{
								(item as INotifyPropertyChanged).PropertyChanged += WatchCollectionConvivesItems_ItemPropertyChanged;
								OnConvivesItemsItemAdded((ConviveViewModel)item);
							}
						}
					}

					/// <summary>
					/// Unwatch the given items.
					/// <summary>
					private void WatchCollectionConvivesItems_ItemsDettach(IEnumerable<object> p_Items)
					{
						// Unwatch items for changes.
						foreach (var item in p_Items)
						{
							if (item is INotifyPropertyChanged)
							{
								// The removed hook runs while the item is still subscribed.
								OnConvivesItemsItemRemoved((ConviveViewModel)item);
								(item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionConvivesItems_ItemPropertyChanged;
							}
						}
					}

					/// <summary>
					/// Called when the colleciton has changed.
					/// <summary>
					private void WatchCollectionConvivesItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
					{
						// Removed
						if (e.OldItems != null)
						{
							// Old items are unhooked before new ones are hooked, so a replace
							// moves the subscription.
							WatchCollectionConvivesItems_ItemsDettach(e.OldItems.Cast<object>());
						}
						
						// Added
						if (e.NewItems != null)
						{
							WatchCollectionConvivesItems_ItemsAttach(e.NewItems.Cast<object>());
						}

						// This reports a content change under "ConvivesItems[]", kept separate
						// from a change of the list reference.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ConvivesItems[]", null, null));					
						NotifyConvivesItemsDependencies();
					}

					/// <summary>
					/// Called when an item has changed.
					/// <summary>
					private void WatchCollectionConvivesItems_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
					{
						// A property change on any diner category is reported as a change of the
						// list's contents.
						NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ConvivesItems[]", null, null));					
						NotifyConvivesItemsDependencies();
					}

					/// <summary>
					/// Called when an item was added.
					/// <summary>
					protected virtual void OnConvivesItemsItemAdded(ConviveViewModel p_Item)
					{
					}

					/// <summary>
					/// Called when an item was removed.
					/// <summary>
					protected virtual void OnConvivesItemsItemRemoved(ConviveViewModel p_Item)
					{
					}

				#endregion
			
				/// <summary>
				/// Lock to prevent update when update is already in progress.
				/// </summary>
				private void DoEtablissementItemsUpdate()
				{
					// The lock and the flag do different jobs. The lock serialises callers on
					// different threads. A C# lock can be re-entered by the thread that already
					// holds it, so the flag is what stops a nested call from the same thread. For
					// example, a subclass reload that sets VilleId would lead back here and,
					// without the flag, would start the reload again inside itself.
					lock (Locker)
					{
						// A request that arrives while this reload is still running is dropped,
						// not queued. Any change made during the reload is not followed by a
						// second reload.
						if (_IsInEtablissementItemsUpdate) { return; }

						// The flag is cleared in the finally block, so a reload that throws does
						// not block every later reload.
						try
						{
							_IsInEtablissementItemsUpdate = true;
							// Subclasses fill EtablissementItems here. This only runs from
							// NotifyVilleIdDependencies, and so only after initialization.
							OnEtablissementItemsUpdate_Execute();
						}
						finally
						{
							_IsInEtablissementItemsUpdate = false;
						}
					}
				}
				/// <summary>
				/// Lock to prevent update when update is already in progress.
				/// </summary>
				private void DoTypeMenuItemsUpdate()
				{
					// Same guard as DoEtablissementItemsUpdate. Nested calls from the same thread
					// are dropped by the flag, and calls from other threads wait on the lock.
					lock (Locker)
					{
						if (_IsInTypeMenuItemsUpdate) { return; }

						try
						{
							_IsInTypeMenuItemsUpdate = true;
							// Subclasses reload TypeMenuItems here. This runs only when
							// EtablissementId changes or when initialization finishes.
							OnTypeMenuItemsUpdate_Execute();
						}
						finally
						{
							_IsInTypeMenuItemsUpdate = false;
						}
					}
				}
				/// <summary>
				/// Lock to prevent update when update is already in progress.
				/// </summary>
				private void DoConviveItemsUpdate()
				{
					// Same guard as the other reloads. The flag only blocks nested calls, so two
					// calls one after the other both run.
					lock (Locker)
					{
						if (_IsInConviveItemsUpdate) { return; }

						try
						{
							_IsInConviveItemsUpdate = true;
							// This is reached both from an EtablissementId change and from a
							// ZoneRestaurationId change. At the end of initialization it therefore
							// runs twice in a row.
							OnConviveItemsUpdate_Execute();
						}
						finally
						{
							_IsInConviveItemsUpdate = false;
						}
					}
				}

			#endregion
		}
}
