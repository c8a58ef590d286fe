/*
 * Base for result objects, gathering error messages and a response code that start as an empty
 * list and an empty string.
 */
using System.Collections.Generic;

namespace ElroMex.Core.DTOs
{
    public class BaseResultDto
    {
        public BaseResultDto()
        {
            Errors = new List<string>();
        }
        public IList<string> Errors { get; set; }

        public string ResponseCode { get; set; } = string.Empty;

        public void AddError(string error)
        {
            Errors.Add(error);
        }
    }
}
