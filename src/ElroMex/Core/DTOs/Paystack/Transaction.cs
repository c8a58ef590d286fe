using System;
using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Paystack
{
    /// <summary>
    /// One transaction, named as in PaymentTransaction; Date is null while it is unpaid.
    /// </summary>
    public class Transaction
    {
        [JsonPropertyName("id")]
        public long TransactionId { get; set; }

        [JsonPropertyName("amount")]
        public int Amount { get; set; }

        [JsonPropertyName("paid_at")]
        public DateTimeOffset? Date { get; set; }
    }
}
