/*
 * Stored message with target roles, delivery category and status. The role list is persisted
 * through UserRolesString, which starts as "[]" to match the empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElroMex.Core.Attributes;
using ElroMex.Core.Entities.Base;

namespace ElroMex.Core.Entities.Common
{
    public class AppMessage : BaseEntity
    {
        public string? Message { get; set; }
        public string UserRolesString { get; set; } = "[]";
        [IgnoreDataMember]
        [EntityJsonPropertyConverter("UserRolesString")]
        public List<string> UserRoles { get; set; } = new List<string>();
        public string DeliveryCategory { get; set; } = string.Empty;
        public string Status { get; set; } = string.Empty;

        /// <summary>
        /// CreatedDate takes the local offset from DateTimeOffset.Now, unlike the UTC times on
        /// AppUser.
        /// </summary>
        public DateTimeOffset CreatedDate { get; set; } = DateTimeOffset.Now;
    }
}
