/*
 * A content page with a title, HTML, cleaned HTML and an image, forming a tree: "c" holds child
 * pages of the same type, nested to whatever depth the JSON carries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class Page
    {
        [JsonProperty(PropertyName = "pid")]
        public int PageId { get; set; }

        [JsonProperty(PropertyName = "pt")]
        public string PageTitle { get; set; }

        [JsonProperty(PropertyName = "pch")]
        public string PageContentHTML { get; set; }

        [JsonProperty(PropertyName = "pchc")]
        public string PageContentHTMLCleaned { get; set; }

        [JsonProperty(PropertyName = "piu")]
        public string PageImageURL { get; set; }

        [JsonProperty(PropertyName = "c")]
        public List<Page> Childs { get; set; }
    }
}
