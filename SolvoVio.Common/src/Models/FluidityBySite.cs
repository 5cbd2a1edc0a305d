namespace SolvoVio.Common.Models
{
    /// <summary>
    /// Queue level for one client; not mapped to JSON names, so members bind by their own names.
    /// </summary>
    public class FluidityBySite
    {
        public int ClientId { get; set; }

        public string LogicValueZnType { get; set; }

        public string Minutes { get; set; }

        /// <summary>
        /// The same id as ClientId, under the name the zone screens read; it is not saved twice.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int SiteId
        {
            get { return ClientId; }
            set { ClientId = value; }
        }

        /// <summary>
        /// Marks the entry the zone screens read ("screenList" for the current site).
        /// </summary>
        public string Site { get; set; }

        /// <summary>
        /// Zone type the marked entry applies to ("SELF").
        /// </summary>
        public string FluidityZone { get; set; }
    }
}
