/*
 * Declares a bill payment contract: typed bill fields, saved card and new card choices, popin
 * commands, payment limits, history and wallet flags, and async calls to prepare, load history and
 * fetch cards, each returning a bool.
 */
using Mivetia;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SolvoVio.Common.ViewModels
{
    public interface IPaymentFreeViewModel : IViewModel, IObservableObject
    {
        Task<bool> PrepareVM();
        Task<bool> LoadHistorique();
        Task<bool> GetCreditCardList();
        IDelegateCommand PayBillsCommand { get; }
        IDelegateCommand SelectCardCommand { get; }
        IDelegateCommand SelectUseNewCardCommand { get; }
        IDelegateCommand OpenPopinCommand { get; }
        IDelegateCommand ClosePopinCommand { get; }
        IDelegateCommand ChangeUserSavePreferenceCommand { get; }
        string TypedBillsReference { get; set; }
        string TypedBillsFamilyCode { get; set; }
        /// <summary>
        /// The amount is held as text while the limits below are doubles, so comparing the two
        /// needs a parse first.
        /// </summary>
        string TypedBillsAmount { get; set; }
        string TypedBillsComments { get; set; }
        string UrlRechargementPSP { get; set; }
        string ViewTitle { get; set; }
        double minPaymentAvailable { get; set; }
        double maxPaymentAvailable { get; set; }
        bool HasUserCreditCards { get; set; }
        bool UserUsedNewCard { get; set; }
        bool UserSavedCard { get; set; }
        bool NoHistoryAvailable { get; set; }
        bool IsVisiblePopinHistoItemDetail { get; set; }

        bool IsWalletAvailable { get; set; }

    }
}
