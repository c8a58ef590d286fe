/*
 * Result wrapping one user, null until set, with inherited errors.
 */
using ElroMex.Core.Attributes;namespace ElroMex.Core.DTOs.User
{
    public class UserResult : BaseResultDto
    {
        public UserResult()
        {
        }

        public UserDto? User { get; set; }
    }
}
