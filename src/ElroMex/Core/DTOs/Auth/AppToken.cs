/*
 * Token settings read from JSON with lowercase keys such as secret and expiry. An absent expiry or
 * refreshExpiry key leaves that value at zero.
 */
using ElroMex.Core.Attributes;
using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Auth
{
    public class AppToken
    {
        [JsonPropertyName("secret")]
        public string? Secret { get; set; }
        [JsonPropertyName("issuer")]
        public string? Issuer { get; set; }
        [JsonPropertyName("audience")]
        public string? Audience { get; set; }

        [JsonPropertyName("expiry")]
        public int Expiry { get; set; }

        [JsonPropertyName("refreshExpiry")]
        public int RefreshExpiry { get; set; }
    }
}
