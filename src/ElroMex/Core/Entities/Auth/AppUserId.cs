/*
 * Storage entity with no members beyond BaseEntity and a parameterless constructor.
 */
using ElroMex.Core.Entities.Base;

namespace ElroMex.Core.Entities.Auth
{
    public class AppUserId : BaseEntity
    {
        public AppUserId()
        {
        }
    }
}
