/*
 * Account creation response read from JSON, mapping the snake-case account_number key and the
 * reference key onto these properties.
 */
using ElroMex.Core.Entities.Auth;
using System.Text.Json.Serialization;

namespace ElroMex.Core.DTOs.Marasoft
{
    public class CreateAccountResponse
    {
        [JsonPropertyName("account_number")]
        public string? AccountNumber { get; set; }

        [JsonPropertyName("reference")]
        public string? TransactionReference { get; set; }        
    }
}
