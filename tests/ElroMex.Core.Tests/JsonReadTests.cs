/*
 * Deserializes sample provider replies and settings JSON with the default JsonSerializer options,
 * and checks that each JSON field lands on the expected property. It covers a customer lookup, a
 * single transaction, and a list of transactions with one unpaid entry. It also covers an
 * account-creation reply, token settings and bank details. The asserted property names differ from
 * the JSON keys, so each mapping is tested.
 */
using System;
using System.Text.Json;
using ElroMex.Core.DTOs.Auth;
using ElroMex.Core.DTOs.Marasoft;
using ElroMex.Core.DTOs.Paystack;
using Xunit;

namespace ElroMex.Core.Tests
{
    public class JsonReadTests
    {
        [Fact]
        public void ProviderRepliesAndSettings_AreRead()
        {
            // The nested data object becomes FetchCustomerResponseData, where id and customer_code
            // arrive as CustomerId and CustomerCode.
            var customer = JsonSerializer.Deserialize<FetchCustomerResponse>(
                "{\"status\":true,\"data\":{\"id\":1173,\"customer_code\":\"CUS_x1\"}}")!;
            Assert.True(customer.Status);
            Assert.Equal(1173, customer.FetchCustomerResponseData!.CustomerId);
            Assert.Equal("CUS_x1", customer.FetchCustomerResponseData.CustomerCode);

            var transaction = JsonSerializer.Deserialize<TransactionResponse>(
                "{\"data\":{\"id\":42,\"amount\":5000,\"paid_at\":\"2026-01-02T03:04:05.000Z\"}}")!;
            Assert.Equal(42, transaction.Transaction!.TransactionId);
            Assert.Equal(5000, transaction.Transaction.Amount);
            // The trailing Z makes paid_at parse with a zero offset, so it equals a DateTimeOffset
            // built with TimeSpan.Zero.
            Assert.Equal(new DateTimeOffset(2026, 1, 2, 3, 4, 5, TimeSpan.Zero), transaction.Transaction.Date);

            var list = JsonSerializer.Deserialize<TransactionListResponse>(
                "{\"data\":[{\"id\":1,\"amount\":100,\"paid_at\":\"2026-01-02T00:00:00Z\"},{\"id\":2,\"amount\":200,\"paid_at\":null}]}")!;
            Assert.Equal(2, list.Transactions!.Count);
            Assert.NotNull(list.Transactions[0].Date);
            Assert.Equal(200, list.Transactions[1].Amount);
            // A JSON null for paid_at gives a null Date, which is how an unpaid transaction shows.
            Assert.Null(list.Transactions[1].Date);

            // The reply's reference key arrives as TransactionReference, not as a property of the
            // same name.
            var account = JsonSerializer.Deserialize<CreateAccountResponse>(
                "{\"account_number\":\"0123456789\",\"reference\":\"ref-9\"}")!;
            Assert.Equal("0123456789", account.AccountNumber);
            Assert.Equal("ref-9", account.TransactionReference);

            // The default options match names case-sensitively, so these lower-case keys reach the
            // PascalCase properties only through a name mapping on the type.
            var token = JsonSerializer.Deserialize<AppToken>(
                "{\"secret\":\"s\",\"issuer\":\"i\",\"audience\":\"a\",\"expiry\":30,\"refreshExpiry\":60}")!;
            Assert.Equal(("s", "i", "a", 30, 60), (token.Secret, token.Issuer, token.Audience, token.Expiry, token.RefreshExpiry));

            var bank = JsonSerializer.Deserialize<BankInfo>("{\"name\":\"Access Bank\",\"slug\":\"access-bank\"}")!;
            Assert.Equal(("Access Bank", "access-bank"), (bank.BankName, bank.BankSlug));
        }
    }
}
