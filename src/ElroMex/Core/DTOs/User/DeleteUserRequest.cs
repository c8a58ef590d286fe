/*
 * Request to delete the user with a given phone, carrying the requester's id; both start empty.
 */
using ElroMex.Core.Attributes;using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.User
{
    public class DeleteUserRequest
    {
        public string RequesterUserId { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
    }
}
