/*
 * Names the message to delete; the id starts as an empty string.
 */
using ElroMex.Core.Attributes;using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.Common
{
    public class DeleteMessageRequest
    {
        public string MessageId { get; set; } = string.Empty;
    }
}
