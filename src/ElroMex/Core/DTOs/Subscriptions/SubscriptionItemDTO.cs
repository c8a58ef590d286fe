using System;

namespace ElroMex.Core.DTOs.Subscriptions
{
    /// <summary>
    /// Client view of a stored subscription item; ActiveDate stays null until it becomes active.
    /// </summary>
    public class SubscriptionItemDTO
    {
        public string? SubscriptionId { get; set; }
        public int Quantity { get; set; }
        public int UnitPrice { get; set; }
        public DateTimeOffset SubscriptionDate { get; set; }
        public DateTimeOffset RenewalDate { get; set; }
        public DateTimeOffset? ActiveDate { get; set; }
    }
}
