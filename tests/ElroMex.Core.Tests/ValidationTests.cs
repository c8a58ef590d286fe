/*
 * Runs DataAnnotations validation on request DTOs the same way the example program does. It then
 * compares the collected messages with the exact texts that the attributes produce. A valid
 * AddUserRequest yields no messages, and each invalid request yields exactly the messages listed.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ElroMex.Core.DTOs.Auth;
using ElroMex.Core.DTOs.Common;
using ElroMex.Core.DTOs.Subscriptions;
using ElroMex.Core.DTOs.User;
using Xunit;

namespace ElroMex.Core.Tests
{
    public class ValidationTests
    {
        // What a caller does: run the request's rules and put each message into a result.
        private static UserResult Check(object request)
        {
            var result = new UserResult();
            var failures = new List<ValidationResult>();
            // A passing object leaves failures empty, so the returned result then has no errors
            // added.
            if (!Validator.TryValidateObject(request, new ValidationContext(request), failures, validateAllProperties: true))
            {
                foreach (var failure in failures)
                {
                    result.AddError(failure.ErrorMessage!);
                }
            }
            return result;
        }

        [Fact]
        public void AddUserRequest_GivesTheMessagesItsAttributesName()
        {
            var valid = new AddUserRequest
            {
                FirstName = "Ada", LastName = "Obi", Email = "ada@example.com",
                CountryCode = "+234", Phone = "8012345678", RegionId = "r1"
            };
            Assert.Empty(Check(valid).Errors);

            // A one-letter first name, a missing last name and a nine-digit phone each break one
            // rule. Email is also left out but draws no message, so it is optional.
            var invalid = new AddUserRequest { FirstName = "A", CountryCode = "+234", Phone = "801234567", RegionId = "r1" };
            // Assert.Equal compares the messages in order, so reordering the DTO's properties or
            // rules can break this test.
            Assert.Equal(new[]
            {
                "First name should have a minimum of 2 and maximum of 50 characters",
                "Last Name is required",
                "Invalid Phone Number!"
            }, Check(invalid).Errors);
        }

        [Fact]
        public void OtherRequests_FailOnTheirRules()
        {
            // The double space is part of the attribute's own message text and must match exactly.
            Assert.Equal(new[] { "Message  should have a minimum of 2 and maximum of 400 characters" },
                Check(new MessageRequestDTO { Message = "a" }).Errors);
            // The default "The X field is required." wording shows a Required attribute with no
            // ErrorMessage of its own, while the second message is a custom one.
            Assert.Equal(new[] { "The SubscriptionId field is required.", "Subscription Date is required" },
                Check(new SubscriptionRequest { UserId = "u1" }).Errors);
            Assert.Equal(new[] { "Date of birth is required" },
                Check(new SubscriberDTO { SubscriberName = "Tobi" }).Errors);
            Assert.Equal(new[] { "The Role field is required." },
                Check(new AssignRoleRequest { UserId = "u1" }).Errors);
        }
    }
}
