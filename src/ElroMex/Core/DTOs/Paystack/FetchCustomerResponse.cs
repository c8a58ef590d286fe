/*
 * Customer lookup response read from JSON: a status flag plus a data object, which is null when
 * the key is missing.
 */
using ElroMex.Core.Entities.Auth;
using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Paystack
{
    public class FetchCustomerResponse
    {
        [JsonPropertyName("status")]
        public bool Status { get; set; }

        [JsonPropertyName("data")]
        public FetchCustomerResponseData? FetchCustomerResponseData { get; set; }
    }
}
