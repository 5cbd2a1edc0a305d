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
    }
}
