/*
 * Result holding a list of messages, empty by default, plus the inherited errors.
 */
using ElroMex.Core.Attributes;
using System.Collections.Generic;

namespace ElroMex.Core.DTOs.Common
{
    public class MessageListResult : BaseResultDto
    {
        public List<MessageRequestDTO> MessageList { get; set; } = new List<MessageRequestDTO>();        
    }
}
