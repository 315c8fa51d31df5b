/*
 * Shapes schema.org structured data for System.Text.Json. JsonPropertyName supplies keys such as
 * "@context" and "@type" that C# names can't hold, and the initialisers fill the fixed vocabulary
 * values so callers set only names and descriptions.
 */
using System.Text.Json.Serialization;

namespace CalreRio.JalriTor.ResourceModel
{
    /// <summary>
    /// schema.org WebPage, serialised with default options into an application/ld+json block.
    /// </summary>
    public class WebPageJsonldRM
    {
        [JsonPropertyName("@context")]
        public string Context { get; set; } = "https://schema.org";

        [JsonPropertyName("@type")]
        public string Type { get; set; } = "WebPage";

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("publisher")]
        public PublisherJsonldRM Publisher { get; set; } = new PublisherJsonldRM();
    }

    public class PublisherJsonldRM
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; } = "Organization";

        [JsonPropertyName("name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// schema.org Table, for pages whose main content is a list.
    /// </summary>
    public class TableJsonldRM
    {
        [JsonPropertyName("@context")]
        public string Context { get; set; } = "https://schema.org";

        [JsonPropertyName("@type")]
        public string Type { get; set; } = "Table";

        [JsonPropertyName("about")]
        public string About { get; set; }
    }
}
