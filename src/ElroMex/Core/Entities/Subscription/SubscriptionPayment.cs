/*
 * Payment record with an integer amount and a date.
 */
using System;

namespace ElroMex.Core.Entities.Subscription
{
    public class SubscriptionPayment
    {
        public int Amount { get; set; }
        public DateTimeOffset Date { get; set; }
    }
}
