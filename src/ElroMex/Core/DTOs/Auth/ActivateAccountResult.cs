/*
 * Account activation result carrying only the inherited error list and response code.
 */
using ElroMex.Core.Attributes;


namespace ElroMex.Core.DTOs.Auth
{
    public class ActivateAccountResult : BaseResultDto
    {
        public ActivateAccountResult()
        {
        }
    }
}
