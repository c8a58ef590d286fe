/*
 * Subscription request for a user; SubscriptionId and SubscriptionDate are required.
 */
using ElroMex.Core.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.User
{
    public class SubscriptionRequest
    {
        public string? UserId { get; set; }
        [Required]
        public string? SubscriptionId { get; set; }
        /// <summary>
        /// A nullable date means an omitted date fails Required instead of taking
        /// DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage = "Subscription Date is required")]
        public DateTime? SubscriptionDate { get; set; }
    }
}
