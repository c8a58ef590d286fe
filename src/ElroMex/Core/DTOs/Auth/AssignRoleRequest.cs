/*
 * Request to give a user a role; only Role is marked as required.
 */
using ElroMex.Core.Attributes;using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.Auth
{
    public class AssignRoleRequest
    {
        public string? UserId { get; set; }

        [Required]
        public string? Role { get; set; }
    }
}
