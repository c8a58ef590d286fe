/*
 * Bank entry read from the JSON name and slug keys, each empty when absent.
 */
using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Paystack
{
    public class BankInfo
    {
        [JsonPropertyName("name")]
        public string BankName { get; set; } = string.Empty;

        [JsonPropertyName("slug")]
        public string BankSlug { get; set; } = string.Empty;
    }
}
