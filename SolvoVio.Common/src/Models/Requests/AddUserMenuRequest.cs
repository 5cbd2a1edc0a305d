/*
 * Request values for adding a user menu; the ids are strings except VilleId and TypeMenuId, which
 * are ints.
 */
namespace SolvoVio.Common.Models.Requests
{
    public class AddUserMenuRequest
    {
        public string UserMenuNom { get; set; }
        public string ZoneRestaurationId { get; set; }
        public string ConviveId { get; set; }
        public int VilleId { get; set; }
        public string EcoleId { get; set; }
        public int TypeMenuId { get; set; }
        public string CodeMenu { get; set; }
    }
}
