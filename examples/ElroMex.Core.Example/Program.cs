/*
 * Reads an AddUserRequest from the JSON file named by the first argument and checks it against its
 * data-annotation rules, printing each message and returning 1 on failure. Otherwise it builds an
 * AppUser with a new GUID, writes its JSON columns, adds the row to the "users" table, then reads
 * it back and prints it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Text.Json;
using Azure.Data.Tables;
using ElroMex.Core.Attributes;
using ElroMex.Core.DTOs.Auth;
using ElroMex.Core.DTOs.User;
using ElroMex.Core.Entities;

// Adds a user the way a caller of the library does: check the request, store the row, read it back.
// Usage: ElroMex.Core.Example <request.json> [role ...]
var request = JsonSerializer.Deserialize<AddUserRequest>(File.ReadAllText(args[0]))!;
// Passing validateAllProperties: true makes the validator check every attribute, not only
// Required, so length and pattern rules also add failures.
var failures = new List<ValidationResult>();
if (!Validator.TryValidateObject(request, new ValidationContext(request), failures, validateAllProperties: true))
{
    var result = new UserResult();
    foreach (var failure in failures)
    {
        result.AddError(failure.ErrorMessage!);
    }
    foreach (var error in result.Errors)
    {
        Console.WriteLine(error);
    }
    return 1;
}

// Optional text fields are stored as empty strings rather than null, and every argument after the
// file path becomes a role.
var user = new AppUser(Guid.NewGuid().ToString(), request.RegionId!)
{
    FirstName = request.FirstName,
    LastName = request.LastName,
    Email = request.Email ?? string.Empty,
    BVN = request.BVN ?? string.Empty,
    NextOfKin = request.NextOfKin ?? string.Empty,
    CountryCode = request.CountryCode,
    PhoneNumber = request.Phone,
    Roles = args.Skip(1).ToList()
};
// This must run before AddEntity, because the table keeps only the string columns, so Roles would
// be lost without it.
EntityJsonPropertyConverterAttribute.Serialize(user);

// If ELROMEX_TABLES is not set, the connection string falls back to the local storage emulator.
var table = new TableClient(Environment.GetEnvironmentVariable("ELROMEX_TABLES") ?? "UseDevelopmentStorage=true", "users");
table.CreateIfNotExists();
table.AddEntity(user);

AppUser stored = table.GetEntity<AppUser>(user.PartitionKey, user.RowKey);
// The row that is read back has only its string columns filled, so Roles is rebuilt from its JSON
// before it is printed.
EntityJsonPropertyConverterAttribute.Deserialize(stored);
Console.WriteLine($"RowKey: {stored.RowKey}");
Console.WriteLine($"Name: {stored.FullName}");
Console.WriteLine($"Phone: {stored.CompletePhoneNumber}");
Console.WriteLine($"Roles: {string.Join(", ", stored.Roles)}");
return 0;
