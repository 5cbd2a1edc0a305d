using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
	/// <summary>
	/// Permet de récupérer les propriétés du ViewModel QuestionSondageViewModelBase
	/// </summary>
	public class QuestionSondageViewModel : QuestionSondageViewModelBase
	{
		/// <summary>
		///     Constructeur
		/// </summary>
		public QuestionSondageViewModel()
		{
		}
	}
}
