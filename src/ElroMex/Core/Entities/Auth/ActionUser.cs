namespace ElroMex.Core.Entities.Auth
{
    /// <summary>
    /// The user who acted on an account, kept as JSON on that account.
    /// </summary>
    public class ActionUser
    {
        public string UserId { get; set; } = string.Empty;
    }
}
