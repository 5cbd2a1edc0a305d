/*
 * Books a table by calling the remote method bookFormule on V3_00/Reservation.cfc. It sends six
 * request fields, including the zone item, reservation date, party size and the guest's message,
 * and passes no cache duration.
 */
using System.Threading.Tasks;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.Services
{
    class ReservationService : IReservationService
    {
        public Task<RemoteCallResult> ReserveTableAsync(ReservationRequest p_Request)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Reservation.cfc", "bookFormule",
                new
                {
                    p_Request.Token,
                    p_Request.ZoneRestaurationId,
                    p_Request.ZoneRestaurationItemId,
                    p_Request.DateReservation,
                    p_Request.NbrPersonnes,
                    p_Request.ConviveMessage
                });
        }
    }
}
