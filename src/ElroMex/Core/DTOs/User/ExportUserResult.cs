/*
 * Export result holding file bytes, null until filled, with inherited errors.
 */
using ElroMex.Core.Attributes;namespace ElroMex.Core.DTOs.User
{
    public class ExportUserResult : BaseResultDto
    {
        public byte[]? FileContents { get; set; }
    }
}
