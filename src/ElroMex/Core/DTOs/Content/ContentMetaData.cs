/*
 * Named content entries held in a list, read from JSON whose keys match the property names in
 * their exact casing. The constructor gives each new instance a non-null, empty list.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Content
{
    public class ContentItem
    {
        [JsonPropertyName("ContentName")]
        public string? ContentName { get; set; }

        [JsonPropertyName("ContentValue")]
        public string? ContentValue { get; set; }
    }

    public class ContentMetaData
    {
        public ContentMetaData()
        {
            ContentItems = new List<ContentItem>();
        }

        [JsonPropertyName("ContentItems")]
        public List<ContentItem> ContentItems { get; set; }
    }
}
