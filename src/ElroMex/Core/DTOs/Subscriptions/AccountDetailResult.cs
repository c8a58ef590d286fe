/*
 * Result wrapping one account detail, null until set, alongside the inherited errors.
 */
using ElroMex.Core.Attributes;namespace ElroMex.Core.DTOs.Subscriptions
{
    public class AccountDetailResult : BaseResultDto
    {
        public AccountDetailResult()
        {
        }
        public AccountDetail? AccountDetail { get; set; }
    }
}
