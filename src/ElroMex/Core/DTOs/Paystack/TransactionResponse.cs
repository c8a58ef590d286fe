/*
 * Single transaction response whose data key fills Transaction, null when absent.
 */
using ElroMex.Core.Entities.Auth;
using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Paystack
{
    public class TransactionResponse
    {
        [JsonPropertyName("data")]
        public Transaction? Transaction { get; set; }
    }
}
