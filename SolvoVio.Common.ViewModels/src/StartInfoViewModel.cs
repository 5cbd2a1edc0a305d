/*
 * Holds two independent strings, Header and Details, each in its own private field. Reads go
 * through the base GetValue and writes through SetValue, which receives before and after hooks
 * that are empty here. The concrete StartInfoViewModel only calls the base constructor, so both
 * values start null.
 */
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
	public abstract class StartInfoViewModelBase : Mivetia.ViewModel
	{
		#region Variable d'implémentation des property d'Etat
		#region Propriété encapsulée Header

		public const string Header_PROPERTYNAME = "Header";

		private string _Header = default(string);
		public string Header
		{
			get
			{
				// Reads touch only _Header; nothing links it to Details.
				return GetValue(() => _Header);
			}
			set
			{
				SetValue(() => _Header, (v) => _Header = v, value, Header_PROPERTYNAME, (p, ov, nv) => DoHeaderBeforeSet(p, ov, nv), (p, ov, nv) => DoHeaderAfterSet(p, ov, nv));
			}
		}

		/// <summary>
		/// Empty hook, so setting Header does nothing beyond what SetValue does.
		/// </summary>
		private void DoHeaderBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoHeaderAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyHeaderDependencies()
		{
			var dummy = IsInitialized;
		}

		#endregion
		#region Propriété encapsulée Details

		public const string Details_PROPERTYNAME = "Details";

		private string _Details = default(string);
		public string Details
		{
			get
			{
				return GetValue(() => _Details);
			}
			set
			{
				// Writes only _Details through the setter lambda; Header stays unchanged.
				SetValue(() => _Details, (v) => _Details = v, value, Details_PROPERTYNAME, (p, ov, nv) => DoDetailsBeforeSet(p, ov, nv), (p, ov, nv) => DoDetailsAfterSet(p, ov, nv));
			}
		}

		private void DoDetailsBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoDetailsAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyDetailsDependencies()
		{
			var dummy = IsInitialized;
		}

		#endregion
		#endregion Variable d'implémentation des property d'Etat
	}

	public class StartInfoViewModel : StartInfoViewModelBase
	{
		public StartInfoViewModel() : base()
		{
		}
	}
}
