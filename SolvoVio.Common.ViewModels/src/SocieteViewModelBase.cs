/*
 * Exposes a Company model's Name and Id as bindable view-model properties. Neither property keeps
 * its own copy of the data: both read and write the wrapped Company through private accessors, and
 * those accessors throw while no Company is set. SetSocieteViewModelEncapsulation replaces the
 * wrapped Company. Once the view model is initialized, it also raises change events for Name and
 * Id with their old and new values. The empty before/after and dependency hooks are where
 * reactions to those changes belong.
 */
using System;
using System.Windows;

using Mivetia;
using Mivetia.Contracts;

using SolvoVio.Common.Services;
using SolvoVio.Common.Models;


namespace SolvoVio.Common.ViewModels
{
	public abstract class SocieteViewModelBase : ViewModel
{

	#region Name
	
	public const string Name_PROPERTYNAME = "Name";

	private string _Name;

	/// <summary>
	/// Hands GetValue and SetValue the accessors that read and write the wrapped Company, together
	/// with the property name and the before/after hooks.
	/// </summary>
	public string Name
	{
		get
		{
			return GetValue(()=>SocieteViewModelEncapsulation_Name_GetValue());
		}
		set
		{
			SetValue(() => SocieteViewModelEncapsulation_Name_GetValue()
				, p_Value => SocieteViewModelEncapsulation_Name_SetValue(p_Value)
				, value
				, Name_PROPERTYNAME
				, DoNameBeforeSet
				, DoNameAfterSet);
		}
	}

	#region MyRegion

	void DoNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void NotifyNameDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region Id
	
	public const string Id_PROPERTYNAME = "Id";

	private int _Id;

	public int Id
	{
		get
		{
			return GetValue(()=>SocieteViewModelEncapsulation_Id_GetValue());
		}
		set
		{
			SetValue(() => SocieteViewModelEncapsulation_Id_GetValue()
				, p_Value => SocieteViewModelEncapsulation_Id_SetValue(p_Value)
				, value
				, Id_PROPERTYNAME
				, DoIdBeforeSet
				, DoIdAfterSet);
		}
	}

	#region MyRegion

	void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
	{
		
	}

	void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
	{
		
	}

	void NotifyIdDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion


	#region Encapsulation a mettre dans les tuilles pour le set



	/// <summary>
	/// Encapsulation du model pour le binding
	/// </summary>
	private Models.Company _SocieteViewModelEncapsulation;

	public Models.Company GetSocieteViewModelEncapsulation()
	{
		return _SocieteViewModelEncapsulation;
	}

	/// <summary>
	/// Set du model SocieteViewModelEncapsulation 
	/// </summary>
	/// <param name="p_Value"></param>
	/// <returns></returns>
	public SocieteViewModel SetSocieteViewModelEncapsulation(Models.Company p_Value)
	{
		// The getters throw without a Company, so old values are read only when a Company exists
		// and the view model is initialized; otherwise null and 0 are reported as previous values.
		var oldName = _SocieteViewModelEncapsulation == null || !IsInitialized ? null : this.Name;
		var oldId = _SocieteViewModelEncapsulation == null || !IsInitialized ? 0 : this.Id;

		_SocieteViewModelEncapsulation = p_Value;

		// Before initialization the Company is replaced with no change events raised.
		if (!IsInitialized)
			return this as SocieteViewModel;

		// A null Company gives null and 0 as new values. For example, clearing a Company with Name
		// "A" and Id 1 raises Name A→null and Id 1→0.
		var NewName = _SocieteViewModelEncapsulation == null ? null : this.Name;
		var NewId = _SocieteViewModelEncapsulation == null ? 0 : this.Id;

		// Name is notified before Id, and each event is followed by its dependency hook.
		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Name_PROPERTYNAME, oldName, NewName));

		
		NotifyNameDependencies();

		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldId, NewId));

		
		NotifyIdDependencies();

		// The as cast gives null when the instance is not this namespace's SocieteViewModel.
		return this as SocieteViewModel;
	}

		#region Nom du model 
	/// <summary>
	/// Throws when SetSocieteViewModelEncapsulation has not supplied a Company.
	/// </summary>
	private string SocieteViewModelEncapsulation_Name_GetValue()
	{
		if (_SocieteViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur SocieteViewModelEncapsulation.", Name_PROPERTYNAME));

		return _SocieteViewModelEncapsulation.Name;
	}
	void SocieteViewModelEncapsulation_Name_SetValue(string p_Value)
	{
		if (_SocieteViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur SocieteViewModelEncapsulation.", Name_PROPERTYNAME));

		_SocieteViewModelEncapsulation.Name = p_Value;
	}
	#endregion
	#region Id du model 
	private int SocieteViewModelEncapsulation_Id_GetValue()
	{
		if (_SocieteViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur SocieteViewModelEncapsulation.", Id_PROPERTYNAME));

		return _SocieteViewModelEncapsulation.Id;
	}
	void SocieteViewModelEncapsulation_Id_SetValue(int p_Value)
	{
		if (_SocieteViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur SocieteViewModelEncapsulation.", Id_PROPERTYNAME));

		_SocieteViewModelEncapsulation.Id = p_Value;
	}
	#endregion


	#endregion
}
}
