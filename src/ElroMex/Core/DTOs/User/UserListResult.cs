/*
 * One page of users with tokens for the previous and next page; the list and both tokens start
 * empty.
 */
using ElroMex.Core.Attributes;
using System.Collections.Generic;


namespace ElroMex.Core.DTOs.User
{
    public class UserListResult
    {
        public List<UserDto> UserList { get; set; } = new List<UserDto>();
        public string PreviousToken { get; set; } = string.Empty;
        public string NextToken { get; set; } = string.Empty;
    }
}
