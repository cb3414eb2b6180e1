/*
 * Json.NET target that pairs a category id with its name, both read as strings from "categoryId"
 * and "categoryName".
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Rewards
{
    public class CategoryMap
    {
        public CategoryMap()
        {
        }

        [JsonProperty("categoryId")]
        public string CategoryId { get; set; }

        [JsonProperty("categoryName")]
        public string CategoryName { get; set; }
    }
}
