/*
 * One payment with a long transaction id, an integer amount and a date.
 */
using System;

namespace ElroMex.Core.Entities.Subscription
{
    public class PaymentTransaction
    {
        public long TransactionId { get; set; }
        public int Amount { get; set; }
        public DateTimeOffset Date { get; set; }        
    }
}
