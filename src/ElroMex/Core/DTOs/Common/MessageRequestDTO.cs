/*
 * Transfer shape for app messages, with a validation rule on the text. Roles appear both as one
 * string and as a list, like the stored message entity's pair.
 */
using ElroMex.Core.Attributes;using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.Common
{
    public class MessageRequestDTO
    {
        public DateTimeOffset? DateCreated { get; set; }
        public string Id { get; set; } = string.Empty;
        /// <summary>
        /// Required rejects the empty default, so a message of 2 to 400 characters must be
        /// supplied.
        /// </summary>
        [Required]
        [StringLength(400, ErrorMessage = "Message  should have a minimum of 2 and maximum of 400 characters", MinimumLength = 2)]
        public string Message { get; set; } = string.Empty;
        public string UserRolesString { get; set; } = string.Empty;
        public List<string> UserRoles { get; set; } = new List<string>();
        public string DeliveryCategory { get; set; } = string.Empty;
        public string Status { get; set; } = string.Empty;
    }

    public class MessageSearchDTO
    {        
    }
}
