/*
 * Plain date, formatted date and recipe list, with no JSON key mapping.
 */
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class RepasSoirItem
    {
        public string Date { get; set; }

        public List<Recette> ListRecettes { get; set; }

        public string DateFormatted { get; set; }
    }
}
