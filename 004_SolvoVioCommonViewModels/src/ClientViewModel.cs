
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
	}
}
