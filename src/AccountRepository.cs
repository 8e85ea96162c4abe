/*
 * Reads account rows through the injected context: all AccountDetail rows as a list, or the first
 * one matching an account number.
 */
using SecureWEBAPI.Models;
using System.Collections.Generic;
using System.Linq;

namespace SecureWEBAPI.Repository
{
    public class AccountRepository : IAccount
    {
        private AccountDBEntities _AccountDBEntities;
        public AccountRepository(AccountDBEntities AccountDBEntities)
        {
            _AccountDBEntities = AccountDBEntities;
        }
        public List<AccountDetail> ListAccountDetail()
        {
            return _AccountDBEntities.AccountDetails.ToList();
        }
        public AccountDetail AccountDetailsByAccountNo(string AccountNo)
        {
            // No match gives null, e.g. "a3" in the tests.
            return _AccountDBEntities.AccountDetails.FirstOrDefault(dt => dt.AccountNo == AccountNo);
        }
    }
}
