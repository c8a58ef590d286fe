/*
 * Transaction list response whose data key fills the list, which stays null when absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Paystack
{
    public class TransactionListResponse
    {
        [JsonPropertyName("data")]
        public List<Transaction>? Transactions { get; set; }
    }
}
