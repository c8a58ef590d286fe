/*
 * User data returned to callers. It inherits the error list and response code, so a user and its
 * errors travel together. Text fields default to an empty string rather than null. The birth and
 * last login dates stay null when unknown. Subscriptions and subscribers use the transfer types
 * SubscriptionItemDTO and SubscriberDTO, not the stored entity types.
 */
using System;
using System.Collections.Generic;
using ElroMex.Core.Attributes;
using ElroMex.Core.DTOs.Subscriptions;

namespace ElroMex.Core.DTOs.User
{
    public class UserDto : BaseResultDto
    {
        public DateTimeOffset DateCreated { get; set; }
        public string Email { get; set; } = string.Empty;
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public DateTimeOffset? DOB { get; set; }
        public string ReferralCode { get; set; } = string.Empty;
        public string PhoneNumber { get; set; } = string.Empty;
        public string AccountNumber { get; set; } = string.Empty;
        public DateTimeOffset? LastLoginDate { get; set; }

        public string NextOfKin { get; set; } = string.Empty;
        public string NextOfKinPhoneNumber { get; set; } = string.Empty;
        public string NextOfKinRelationship { get; set; } = string.Empty;
        public string Role { get; set; } = string.Empty;
        public string BVN { get; set; } = string.Empty;
        public string RegionId { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        /// <summary>
        /// Both lists start empty, so callers can iterate without a null check.
        /// </summary>
        public List<SubscriptionItemDTO> Subscriptions { get; set; } = new List<SubscriptionItemDTO>();
        public string FirebaseToken { get; set; } = string.Empty;
        public List<SubscriberDTO> Subscribers { get; set; } = new List<SubscriberDTO>();
        public string SubscriberSex { get; set; } = string.Empty;
        public string AddedBy { get; set; } = string.Empty;


    }
}
