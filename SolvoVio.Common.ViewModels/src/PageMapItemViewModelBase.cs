using System;
using System.Collections.Generic;

using Mivetia;
using SolvoVio.Common;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;

namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Vue modèle de la classe de modèle <see cref="PageMap" />.
	/// </summary>
	public abstract class PageMapItemViewModelBase : ViewModel
	{
		#region Constants
		/// <summary>
		/// Nom de la propriété mappée <see cref="Main" />.
		/// </summary>
		public const string Main_PROPERTYNAME = "Main";
		/// <summary>
		/// Nom de la propriété mappée <see cref="Top" />.
		/// </summary>
		public const string Top_PROPERTYNAME = "Top";
		/// <summary>
		/// Nom de la propriété mappée <see cref="Bottom" />.
		/// </summary>
		public const string Bottom_PROPERTYNAME = "Bottom";
		#endregion

		#region Fields
		private List<Page> _Main;
		private List<Page> _Top;
		private List<Page> _Bottom;
		/// <summary>
		/// The wrapped model. Null until SetPageMapEncapsulation is called, and the property
		/// accessors throw while it is null.
		/// </summary>
		private PageMap _PageMapEncapsulation;
		#endregion

		#region Constructor
		protected PageMapItemViewModelBase() : base()
		{
		}
		#endregion

		#region Main
		/// <summary>
		/// Obtient ou définit la propriété mappée <see cref="Main" />.
		/// </summary>
		public List<Page> Main
		{
			get
			{
				// Retourne la valeur de la propriété en mémoire.
				return GetValue(PageMapEncapsulation_Main_GetValue);
			}
			// SetValue is given the getter and setter that go through the wrapped map, so the list
			// is stored on the PageMap object and not in this view model.
			set
			{
				// Affecte la propriété avec la valeur donnée.
				SetValue(PageMapEncapsulation_Main_GetValue, PageMapEncapsulation_Main_SetValue, value, Main_PROPERTYNAME, DoMainBeforeSet, DoMainAfterSet);
			}
		}

		/// <summary>
		/// Procède aux opérations de finalisation avant que la propriété soit affectée en mémoire.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété affectée.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoMainBeforeSet(string p_PropertyName, List<Page> p_OldValue, List<Page> p_NewValue)
		{
		}

		/// <summary>
		/// Procède aux opérations de finalisation après que la propriété <see cref="Main" /> soit affectée en mémoire.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété affectée.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoMainAfterSet(string p_PropertyName, List<Page> p_OldValue, List<Page> p_NewValue)
		{
		}

		/// <summary>
		/// Notifie les changements de valeur des autres propriétés qui dépendent de <see cref="Main" />.
		/// </summary>
		private void NotifyMainDependencies()
		{
			// Dependent notifications are skipped until the view model is initialized, the same
			// rule SetPageMapEncapsulation follows.
			if (!IsInitialized)
				return; 
		}
		#endregion

		#region Top
		/// <summary>
		/// Obtient ou définit la propriété mappée <see cref="Top" />.
		/// </summary>
		public List<Page> Top
		{
			get
			{
				// Retourne la valeur de la propriété en mémoire.
				return GetValue(PageMapEncapsulation_Top_GetValue);
			}
			set
			{
				// Affecte la propriété avec la valeur donnée.
				SetValue(PageMapEncapsulation_Top_GetValue, PageMapEncapsulation_Top_SetValue, value, Top_PROPERTYNAME, DoTopBeforeSet, DoTopAfterSet);
			}
		}

		/// <summary>
		/// Procède aux opérations de finalisation avant que la propriété soit affectée en mémoire.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété affectée.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoTopBeforeSet(string p_PropertyName, List<Page> p_OldValue, List<Page> p_NewValue)
		{
		}

		/// <summary>
		/// Procède aux opérations de finalisation après que la propriété <see cref="Top" /> soit affectée en mémoire.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété affectée.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoTopAfterSet(string p_PropertyName, List<Page> p_OldValue, List<Page> p_NewValue)
		{
		}

		/// <summary>
		/// Notifie les changements de valeur des autres propriétés qui dépendent de <see cref="Top" />.
		/// </summary>
		private void NotifyTopDependencies()
		{
			// Skipped before initialization, like the Main and Bottom notifications.
			if (!IsInitialized)
				return; 
		}
		#endregion

		#region Bottom
		/// <summary>
		/// Obtient ou définit la propriété mappée <see cref="Bottom" />.
		/// </summary>
		public List<Page> Bottom
		{
			get
			{
				// Retourne la valeur de la propriété en mémoire.
				return GetValue(PageMapEncapsulation_Bottom_GetValue);
			}
			set
			{
				// Affecte la propriété avec la valeur donnée.
				SetValue(PageMapEncapsulation_Bottom_GetValue, PageMapEncapsulation_Bottom_SetValue, value, Bottom_PROPERTYNAME, DoBottomBeforeSet, DoBottomAfterSet);
			}
		}

		/// <summary>
		/// Procède aux opérations de finalisation avant que la propriété soit affectée en mémoire.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété affectée.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoBottomBeforeSet(string p_PropertyName, List<Page> p_OldValue, List<Page> p_NewValue)
		{
		}

		/// <summary>
		/// Procède aux opérations de finalisation après que la propriété <see cref="Bottom" /> soit affectée en mémoire.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété affectée.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoBottomAfterSet(string p_PropertyName, List<Page> p_OldValue, List<Page> p_NewValue)
		{
		}

		/// <summary>
		/// Notifie les changements de valeur des autres propriétés qui dépendent de <see cref="Bottom" />.
		/// </summary>
		private void NotifyBottomDependencies()
		{
			// Skipped before initialization, like the Main and Top notifications.
			if (!IsInitialized)
				return; 
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns the wrapped map, or null if none has been set.
		/// </summary>
		public PageMap GetPageMapEncapsulation()
		{
			return _PageMapEncapsulation;
		}

		/// <summary>
		/// Swaps the wrapped map and, once the view model is initialized, raises one change event
		/// each for Main, Top and Bottom with old and new values. Returns this instance cast to
		/// PageMapItemViewModel, which is null for any other subclass of the base.
		/// </summary>
		public PageMapItemViewModel SetPageMapEncapsulation(PageMap p_Value)
		{
			// Mémorise les valeurs actuelles.
			List<Page> valueMain = this._PageMapEncapsulation == null || !IsInitialized ? null : this.Main;
			List<Page> valueTop = this._PageMapEncapsulation == null || !IsInitialized ? null : this.Top;
			List<Page> valueBottom = this._PageMapEncapsulation == null || !IsInitialized ? null : this.Bottom;


			// Affecte la valeur.
			this._PageMapEncapsulation = p_Value;

			// Si la vue modèle n'est pas initialisée, on stoppe.
			if (!IsInitialized)
				return this as PageMapItemViewModel;

			// Mémorise les nouvelles valeurs.
			List<Page> newValueMain = this._PageMapEncapsulation == null ? null : this.Main;
			List<Page> newValueTop = this._PageMapEncapsulation == null ? null : this.Top;
			List<Page> newValueBottom = this._PageMapEncapsulation == null ? null : this.Bottom;


			// Events are raised even when the old and new lists are the same reference, so
			// listeners may receive unchanged values.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Main_PROPERTYNAME, valueMain, newValueMain));
			NotifyMainDependencies();			
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Top_PROPERTYNAME, valueTop, newValueTop));
			NotifyTopDependencies();			
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Bottom_PROPERTYNAME, valueBottom, newValueBottom));
			NotifyBottomDependencies();			
			return this as PageMapItemViewModel;
		}

		/// <summary>
		/// Reads straight from the wrapped map, so a value is only as current as the map itself;
		/// changes made to the map elsewhere raise no event here.
		/// </summary>
		private List<Page> PageMapEncapsulation_Main_GetValue()
		{
			// Getting or setting Main, Top or Bottom before SetPageMapEncapsulation has been given
			// a map throws.
			if (_PageMapEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageMapEncapsulation.", Main_PROPERTYNAME));
			
			return _PageMapEncapsulation.Main;
		}

		private void PageMapEncapsulation_Main_SetValue(List<Page> p_Value)
		{
			if (_PageMapEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageMapEncapsulation.", Main_PROPERTYNAME));

			// Writes through to the wrapped map; the view model keeps no copy of its own.
			_PageMapEncapsulation.Main = p_Value;
		}

		private List<Page> PageMapEncapsulation_Top_GetValue()
		{
			if (_PageMapEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageMapEncapsulation.", Top_PROPERTYNAME));
			
			return _PageMapEncapsulation.Top;
		}

		private void PageMapEncapsulation_Top_SetValue(List<Page> p_Value)
		{
			if (_PageMapEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageMapEncapsulation.", Top_PROPERTYNAME));

			_PageMapEncapsulation.Top = p_Value;
		}

		private List<Page> PageMapEncapsulation_Bottom_GetValue()
		{
			if (_PageMapEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PageMapEncapsulation.", Bottom_PROPERTYNAME));
			
			return _PageMapEncapsulation.Bottom;
		}

		private void PageMapEncapsulation_Bottom_SetValue(List<Page> p_Value)
		{
			if (_PageMapEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PageMapEncapsulation.", Bottom_PROPERTYNAME));

			_PageMapEncapsulation.Bottom = p_Value;
		}
		#endregion
	}
}
