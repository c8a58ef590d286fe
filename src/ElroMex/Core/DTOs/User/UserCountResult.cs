/*
 * Per-region user counts: each entry pairs a region id with a count, and the result list starts
 * empty.
 */
using ElroMex.Core.Attributes;using System.Collections.Generic;

namespace ElroMex.Core.DTOs.User
{
    public class UserCountDTO
    {
        public string RegionId { get; set; } = string.Empty;
        public int Count { get; set; }
    }

    public class UserCountResult : BaseResultDto
    {
        public UserCountResult()
        {
        }

        public List<UserCountDTO> UserCount { get; set; } = new List<UserCountDTO>();
    }
}
