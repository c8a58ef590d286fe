/*
 * Checks that EntityJsonPropertyConverterAttribute round-trips AppUser's marked members through
 * their string columns. Serialize writes the roles, passwords, attributes and subscription items
 * as JSON. Deserialize then rebuilds equal values on a new AppUser that is given only those
 * strings. A null column yields a null member.
 */
using System;
using System.Collections.Generic;
using ElroMex.Core.Attributes;
using ElroMex.Core.Entities;
using ElroMex.Core.Entities.Subscription;
using Xunit;

namespace ElroMex.Core.Tests
{
    public class JsonColumnTests
    {
        [Fact]
        public void MarkedMembers_AreWrittenToAndFilledFromTheirColumns()
        {
            var date = new DateTimeOffset(2026, 3, 1, 0, 0, 0, TimeSpan.Zero);
            var user = new AppUser("u1", "r1") { Roles = new List<string> { "Admin", "Agent" } };
            user.Passwords.Add(new UserPassword { Password = "hash", PasswordSalt = "salt", CreatedOnUtc = date });
            user.UserAttributes["State"] = "Lagos";
            user.SubscriptionItems.Add(new SubscriptionItem { SubscriptionId = "s1", Quantity = 2, UnitPrice = 500, SubscriptionDate = date, RenewalDate = date.AddYears(1) });

            EntityJsonPropertyConverterAttribute.Serialize(user);
            // System.Text.Json writes compact JSON with no spaces by default, so the column text
            // can be compared exactly.
            Assert.Equal("[\"Admin\",\"Agent\"]", user.RolesString);
            Assert.Equal("{\"State\":\"Lagos\"}", user.UserAttributesString);
            // Contains is used instead of Equal because the item's full JSON also carries its
            // dates.
            Assert.Contains("\"SubscriptionId\":\"s1\"", user.SubscriptionString);

            // The new object gets only the string columns, so every value asserted below must come
            // from Deserialize.
            var read = new AppUser
            {
                RolesString = user.RolesString,
                PasswordsString = user.PasswordsString,
                UserAttributesString = user.UserAttributesString,
                SubscriptionString = user.SubscriptionString
            };
            EntityJsonPropertyConverterAttribute.Deserialize(read);
            Assert.Equal(new[] { "Admin", "Agent" }, read.Roles);
            Assert.Equal(("hash", "salt", date), (read.Passwords[0].Password, read.Passwords[0].PasswordSalt, read.Passwords[0].CreatedOnUtc));
            Assert.Equal("Lagos", read.UserAttributes["State"]);
            var item = Assert.Single(read.SubscriptionItems);
            // ActiveDate was never set before serializing, so it comes back null.
            Assert.Equal(("s1", 2, 500, date.AddYears(1), (DateTimeOffset?)null), (item.SubscriptionId, item.Quantity, item.UnitPrice, item.RenewalDate, item.ActiveDate));

            // A null column skips JsonSerializer, so the member is set to null instead of
            // throwing.
            var noRoles = new AppUser { RolesString = null };
            EntityJsonPropertyConverterAttribute.Deserialize(noRoles);
            Assert.Null(noRoles.Roles);
        }
    }
}
