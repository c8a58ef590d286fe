/*
 * Request naming the user whose account details are wanted.
 */
using ElroMex.Core.Attributes;using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.Subscriptions
{
    public class AccountDetailsRequest
    {
        public string UserId { get; set; } = string.Empty;
    }
}
