/*
 * Name and value pair, both nullable, with a parameterless constructor.
 */
namespace ElroMex.Core.Entities.Auth
{
    public class UserAttribute
    {
        public UserAttribute()
        {        
        }

        public string? Name { get; set; }
        public string? Value { get; set; }
    }
}
