/*
 * Declares the single call that books a table from a request.
 */
namespace SolvoVio.Common.Services
{
     using System.Threading.Tasks;
     using Mivetia;
     using SolvoVio.Common.Models.Requests;
     public interface IReservationService
     {
         Task<RemoteCallResult> ReserveTableAsync(ReservationRequest p_Request);
     }
}
