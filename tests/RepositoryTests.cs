/*
 * xUnit tests running both repositories against a seeded SQLite in-memory database, each test
 * getting its own fresh context from NewContext.
 */
using Microsoft.EntityFrameworkCore;
using SecureWEBAPI.Models;
using SecureWEBAPI.Repository;
using Xunit;

namespace SecureWEBAPI.Tests
{
    public class RepositoryTests
    {
        private static AccountDBEntities NewContext()
        {
            var _Context = new AccountDBEntities(new DbContextOptionsBuilder<AccountDBEntities>().UseSqlite("DataSource=:memory:").Options);
            // An in-memory SQLite database exists only while its connection stays open, so opening
            // it here keeps the schema and seed rows alive for the test's queries.
            _Context.Database.OpenConnection();
            _Context.Database.EnsureCreated();
            // Seeds two registrations and two accounts; the tests rely on exactly these values,
            // e.g. the count of 2.
            _Context.AddRange(new ClientRegistration { Token = "t1", UniqueID = "c1", EncryKey = "k1", IVKey = "iv1" },
                new ClientRegistration { Token = "t2", UniqueID = "c2", EncryKey = "k2", IVKey = "iv2" },
                new AccountDetail { AccountNo = "a1" }, new AccountDetail { AccountNo = "a2" });
            _Context.SaveChanges();
            return _Context;
        }

        [Fact]
        public void ValidatesTokensAndFindsKeys()
        {
            var _Repository = new RegistrationRepository(NewContext());
            Assert.Equal("c2", _Repository.ValidateToken("t2").UniqueID);
            // Unknown and empty tokens are both expected to yield null rather than throw.
            Assert.Null(_Repository.ValidateToken("t3"));
            Assert.Null(_Repository.ValidateToken(""));
            var _KeysValues = _Repository.GetEncryptionDecryptionKeys("c2");
            Assert.Equal("k2", _KeysValues.EncryKey);
            Assert.Equal("iv2", _KeysValues.IVKey);
            // A UniqueID with no registration yields null keys.
            Assert.Null(_Repository.GetEncryptionDecryptionKeys("c3"));
        }

        [Fact]
        public void ListsAndFindsAccounts()
        {
            var _Repository = new AccountRepository(NewContext());
            Assert.Equal(2, _Repository.ListAccountDetail().Count);
            Assert.Equal("a2", _Repository.AccountDetailsByAccountNo("a2").AccountNo);
            Assert.Null(_Repository.AccountDetailsByAccountNo("a3"));
        }
    }
}
