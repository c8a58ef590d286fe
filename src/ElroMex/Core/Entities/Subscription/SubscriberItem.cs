/*
 * Subscriber name and birth date; the date is nullable and the name starts empty.
 */
using System;

namespace ElroMex.Core.Entities.Subscription
{
    public class SubscriberItem
    {
        public DateTimeOffset? DOB { get; set; }
        public string SubscriberName { get; set; } = string.Empty;
    }
}
