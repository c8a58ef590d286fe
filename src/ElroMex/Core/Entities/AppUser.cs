/*
 * Stored user record built on BaseEntity. Its lists and dictionary are marked IgnoreDataMember.
 * Each has an EntityJsonPropertyConverter attribute naming a string property that holds its
 * serialized form, so that string and the live collection must stay in step. Both constructors set
 * the same defaults: enabled, active, not deleted, nothing confirmed and zero failed logins. The
 * second also sets the row and partition keys. The computed name and phone values are worked out
 * on read and are also kept out of storage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElroMex.Core.Attributes;
using ElroMex.Core.Entities.Auth;
using ElroMex.Core.Entities.Base;
using ElroMex.Core.Entities.Subscription;

namespace ElroMex.Core.Entities
{
    public class AppUser : BaseEntity
    {
        /// <summary>
        /// Roles and Passwords have no property initializer, so any new constructor must assign
        /// them or they stay null.
        /// </summary>
        public AppUser()
        {
            Roles = new List<string>();
            Passwords = new List<UserPassword>();
            IsEnabled = true;
            IsEmailConfirmed = false;
            IsPhoneNumberConfirmed = false;
            RequireReLogin = false;
            FailedLoginAttempts = 0;
            Deleted = false;
            Active = true;
            UserAttributes = new Dictionary<string, string>();
            // Each new instance starts with the current UTC time as its last activity.
            LastActivityDateUtc = DateTimeOffset.UtcNow;
            SubscriptionItems = new List<SubscriptionItem>();
            PaymentTransactions = new List<PaymentTransaction>();
            SubscriptionPayments = new List<SubscriptionPayment>();
            AddedByUser = new List<ActionUser>();

        }
        /// <summary>
        /// Builds a user addressed by row key userId within partition userPartitionKey. The
        /// defaults below repeat the parameterless constructor and must change along with it.
        /// </summary>
        public AppUser(string userId, string userPartitionKey)
        {
            RowKey = userId;
            PartitionKey = userPartitionKey;
            Roles = new List<string>();
            Passwords = new List<UserPassword>();
            IsEnabled = true;
            IsEmailConfirmed = false;
            IsPhoneNumberConfirmed = false;
            RequireReLogin = false;
            FailedLoginAttempts = 0;
            Deleted = false;
            Active = true;
            UserAttributes = new Dictionary<string, string>();
            LastActivityDateUtc = DateTimeOffset.UtcNow;
            SubscriptionItems = new List<SubscriptionItem>();
            PaymentTransactions = new List<PaymentTransaction>();
            SubscriptionPayments = new List<SubscriptionPayment>();
            AddedByUser = new List<ActionUser>();
        }

        public DateTimeOffset? DateCreated { get; set; }
        public DateTimeOffset? DOB { get; set; }
        public string? PhoneNumber { get; set; }
        public string? CountryCode { get; set; }

        /// <summary>
        /// Joins the parts with no separator, and C# turns a null part into an empty string.
        /// CountryCode "+44" with PhoneNumber "7000000000" gives "+447000000000", and a null
        /// CountryCode gives just the number.
        /// </summary>
        [IgnoreDataMember] public string CompletePhoneNumber => CountryCode + PhoneNumber;
        public string? FirstName { get; set; }
        public string? LastName { get; set; }

        public string Email { get; set; } = string.Empty;
        public string BVN { get; set; } = string.Empty;
        public string NextOfKin { get; set; } = string.Empty;
        public string NextOfKinPhoneNumber { get; set; } = string.Empty;
        public string NextOfKinRelationship { get; set; } = string.Empty;
        public string ReferralCode { get; set; } = string.Empty;
        public bool IsEnabled { get; set; }

        public bool IsEmailConfirmed { get; set; }
        public bool IsPhoneNumberConfirmed { get; set; }
        public bool RequireReLogin { get; set; }
        public int FailedLoginAttempts { get; set; }
        public DateTimeOffset? CannotLoginUntilDateUtc { get; set; }
        public bool Active { get; set; }
        public bool Deleted { get; set; }
        public string LastIpAddress { get; set; }
        public DateTimeOffset? LastLoginDateUtc { get; set; }
        public DateTimeOffset? LastActivityDateUtc { get; set; }
        public DateTimeOffset? AccountNumberGeneratedDate { get; set; }
        public string GeneratedUserId { get; set; }
        public double? LocationLatitutde { get; set; }
        public double? LocationLongitude { get; set; }
        public bool? LocationIsEmergency { get; set; }
        /// <summary>
        /// Always inserts one space, so a missing LastName leaves a trailing space and two missing
        /// names give a single space.
        /// </summary>
        [IgnoreDataMember] public string FullName => FirstName + " " + LastName;
        public string? PasswordsString { get; set; }
        public string? RolesString { get; set; }
        public string? UserAttributesString { get; set; }
        /// <summary>
        /// Roles is persisted through RolesString, the property named in the attribute; the same
        /// pairing holds for each marked collection below.
        /// </summary>
        [IgnoreDataMember]
        [EntityJsonPropertyConverter("RolesString")]
        public List<string> Roles { get; set; }

        [IgnoreDataMember]
        [EntityJsonPropertyConverter("PasswordsString")]
        public List<UserPassword> Passwords { get; set; }

        [IgnoreDataMember]        
        [EntityJsonPropertyConverter("UserAttributesString")]
        public Dictionary<string, string> UserAttributes { get; set; } = new Dictionary<string, string>();        

        public string FirebaseToken { get; set; } = string.Empty;
        public string PhoneConfirmationCode { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to "[]", the JSON text of an empty list, matching the empty SubscriptionItems
        /// list. The other collection strings below start the same way, unlike RolesString,
        /// PasswordsString and UserAttributesString, which start null.
        /// </summary>
        public string SubscriptionString { get; set; } = "[]";
        [IgnoreDataMember]        
        [EntityJsonPropertyConverter("SubscriptionString")]
        public List<SubscriptionItem> SubscriptionItems { get; set; } = new List<SubscriptionItem>();
        public string CustomerCode { get; set; } = string.Empty;
        public string BankName { get; set; } = string.Empty;
        public string BankSlug { get; set; } = string.Empty;
        public string AccountNumber { get; set; } = string.Empty;
        public string AccountName { get; set; } = string.Empty;

        public string SubscriptionPaymentString { get; set; } = "[]";
        [IgnoreDataMember]        
        [EntityJsonPropertyConverter("SubscriptionPaymentString")]
        public List<SubscriptionPayment> SubscriptionPayments { get; set; } = new List<SubscriptionPayment>();

        public string PaymentTransactionString { get; set; } = "[]";
        [IgnoreDataMember]        
        [EntityJsonPropertyConverter("PaymentTransactionString")]
        public List<PaymentTransaction> PaymentTransactions { get; set; } = new List<PaymentTransaction>();

        /// <summary>
        /// Subscribers relies only on its initializer, as neither constructor assigns it.
        /// </summary>
        public string SubscribersString { get; set; } = "[]";
        [IgnoreDataMember]        
        [EntityJsonPropertyConverter("SubscribersString")]
        public List<SubscriberItem> Subscribers { get; set; } = new List<SubscriberItem>();
        public string SubscriberSex { get; set; } = string.Empty;

        public string AddedByUserString { get; set; } = "[]";
        [IgnoreDataMember]        
        [EntityJsonPropertyConverter("AddedByUserString")]
        public List<ActionUser> AddedByUser { get; set; } = new List<ActionUser>();

        public bool ForcePasswordReset { get; set; }
        public long CustomerId { get; set; }
    }

    /// <summary>
    /// One stored password entry with its salt and creation time. The string members have no
    /// defaults, so they stay null until assigned.
    /// </summary>
    public class UserPassword
    {
        public UserPassword()
        {
        }
        public string Password { get; set; }
        public string PasswordSalt { get; set; }
        public DateTimeOffset CreatedOnUtc { get; set; }
    }

    /// <summary>
    /// Storage entity that adds nothing to BaseEntity's own members.
    /// </summary>
    public class UserPhone : BaseEntity
    {
        public UserPhone()
        {
        }

    }
}
