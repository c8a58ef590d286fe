/*
 * Request saving subscription items and subscribers for one user. Both lists start empty rather
 * than null.
 */
using ElroMex.Core.Attributes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.Subscriptions
{
    public class SaveSubscriptionsRequest
    {
        public string UserId { get; set; } = string.Empty;
        public List<SubscriptionItemDTO> Items { get; set; } = new List<SubscriptionItemDTO>();
        public List<SubscriberDTO> Subscribers { get; set; } = new List<SubscriberDTO>();
    }
}
