/*
 * Subscriber details with a required name and birth date.
 */
using ElroMex.Core.Attributes;using System;
using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.Subscriptions
{
    public class SubscriberDTO
    {

        [Required(ErrorMessage = "Subscriber name is required")]
        public string SubscriberName { get; set; } = string.Empty;
        
        /// <summary>
        /// DOB is nullable, so a missing value fails Required instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage = "Date of birth is required")]
        public DateTime? DOB { get; set; }
    }
}
