/*
 * Request values for fluidity: token, zone id, zone type logic value and a DiffMinutes integer.
 */
namespace SolvoVio.Common.Models.Requests
{
    public class GetFluidityRequest
    {
        public string Token { get; set; }
        public string ZoneRestaurationId { get; set; }
        public string FluidityZoneTypeLogicValue { get; set; }
        public int DiffMinutes { get; set; }
    }
}
