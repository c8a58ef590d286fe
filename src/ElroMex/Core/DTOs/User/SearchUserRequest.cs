/*
 * Filters for searching users: a flag for users without a subscription, plus phone, state and
 * region values, all empty by default.
 */
using ElroMex.Core.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElroMex.Core.DTOs.User
{
    public class SearchUserRequest
    {
        public bool UsersWithoutSubscription { get; set; }
        public string? Phone { get; set; } = string.Empty;
        public string StateId { get; set; } = string.Empty;
        public string RegionId { get; set; } = string.Empty;
    }
}
