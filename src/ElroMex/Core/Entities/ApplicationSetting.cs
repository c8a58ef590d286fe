/*
 * Stored application settings for confirmation, login lockout and password rules.
 */
using ElroMex.Core.Entities.Base;

namespace ElroMex.Core.Entities
{
    public class ApplicationSetting : BaseEntity
    {
        public ApplicationSetting()
        {
            // Defaults: five allowed failed attempts, a three-minute lockout, passwords of at
            // least five characters, recovery links valid for five hours, phone confirmation on
            // and email confirmation off.
            UnduplicatedPasswordsNumber = 0; FailedPasswordAllowedAttempts = 5; FailedPasswordLockoutMinutes = 3;
            EnablePhoneNumberConfirmation = true; EnableEmailConfirmation = false; PasswordRecoveryLinkHoursValid = 5;
            PasswordRequiredLength = 5; PasswordRequireNonLetterOrDigit = false; PasswordRequireUppercase = false;
        }

        public bool EnablePhoneNumberConfirmation { get; set; }
        public bool EnableEmailConfirmation { get; set; }
        public int UnduplicatedPasswordsNumber { get; set; }
        public int FailedPasswordAllowedAttempts { get; set; }
        public int FailedPasswordLockoutMinutes { get; set; }

        public int PasswordRequiredLength { get; set; }
        public bool PasswordRequireNonLetterOrDigit { get; set; }
        /// <summary>
        /// Lowercase and digit requirements are not set in the constructor, so they default to
        /// false.
        /// </summary>
        public bool PasswordRequireLowercase { get; set; }
        public bool PasswordRequireUppercase { get; set; }
        public bool PasswordRequireDigit { get; set; }
        public int PasswordRecoveryLinkHoursValid { get; set; }
    }
}
