/*
 * Input for creating a user, checked by data-annotation attributes. Required string rules reject
 * both null and the empty string. The length rules allow 2 to 50 characters. CountryCode is kept
 * apart from Phone.
 */
using ElroMex.Core.Attributes;using System.ComponentModel.DataAnnotations;

namespace ElroMex.Core.DTOs.Auth
{
    public class AddUserRequest
    {
        [Required]
        [StringLength(50, ErrorMessage = "First name should have a minimum of 2 and maximum of 50 characters", MinimumLength = 2)]
        public string? FirstName { get; set; }

        [Required(ErrorMessage = "Last Name is required")]
        [StringLength(50, ErrorMessage = "Last name should have a minimum of 2 and maximum of 50 characters", MinimumLength = 2)]
        public string? LastName { get; set; }

        /// <summary>
        /// EmailAddress alone treats a null value as valid, so Email may be left out.
        /// </summary>
        [EmailAddress]
        public string? Email { get; set; }
        public string? BVN { get; set; }
        public string? NextOfKin { get; set; }

        [Required(ErrorMessage = "Country Code is required")]
        public string? CountryCode { get; set; }

        /// <summary>
        /// Exactly ten digits with no prefix or separators: 0123456789 passes, while +0123456789
        /// and 012345678 fail.
        /// </summary>
        [Required]
        [RegularExpression("^\\d{10}$", ErrorMessage = "Invalid Phone Number!")]
        public string? Phone { get; set; }

        [Required(ErrorMessage = "Local government is required")]
        public string? RegionId { get; set; }
        public string UserId { get; set; } = string.Empty;
    }
}
