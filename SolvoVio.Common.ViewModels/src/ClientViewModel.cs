
namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Empty subclass, so every behaviour comes from ClientViewModelBase.
	/// </summary>
	public class ClientViewModel : ClientViewModelBase
	{
		public ClientViewModel ()
		{
		}

		/// <summary>
		/// The site this view model stands for; the zone screens match the saved settings of a
		/// site on its Id.
		/// </summary>
		public ClientViewModel OneSite
		{
			get { return this; }
		}
	}
}
