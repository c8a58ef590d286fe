/*
 * Import request carrying the raw bytes of the data to import.
 */
using ElroMex.Core.Attributes;namespace ElroMex.Core.DTOs.User
{
    public class ImportUserRequest
    {
        public byte[]? Data { get; set; }
    }
}
