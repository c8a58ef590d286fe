/*
 * Subscribed item with an integer quantity and unit price. Only ActiveDate is nullable; the other
 * dates default to DateTimeOffset.MinValue.
 */
using System;

namespace ElroMex.Core.Entities.Subscription
{
    public class SubscriptionItem
    {
        public string? SubscriptionId { get; set; }
        public int Quantity { get; set; }
        public int UnitPrice { get; set; }
        public DateTimeOffset SubscriptionDate { get; set; }
        public DateTimeOffset RenewalDate { get; set; }
        public DateTimeOffset? ActiveDate { get; set; }
    }
}
