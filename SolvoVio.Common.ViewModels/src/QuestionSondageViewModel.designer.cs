using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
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
