namespace ElroMex.Core.DTOs.Subscriptions
{
    /// <summary>
    /// The user's payment account, as AppUser keeps it.
    /// </summary>
    public class AccountDetail
    {
        public string AccountNumber { get; set; } = string.Empty;
        public string AccountName { get; set; } = string.Empty;
        public string BankName { get; set; } = string.Empty;
    }
}
