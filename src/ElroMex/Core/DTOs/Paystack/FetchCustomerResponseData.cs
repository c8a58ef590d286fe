using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Paystack
{
    /// <summary>
    /// Maps the customer "id" and "customer_code" JSON fields onto properties that match AppUser's
    /// columns.
    /// </summary>
    public class FetchCustomerResponseData
    {
        [JsonPropertyName("id")]
        public long CustomerId { get; set; }

        [JsonPropertyName("customer_code")]
        public string CustomerCode { get; set; } = string.Empty;
    }
}
