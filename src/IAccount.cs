/*
 * Declares account lookups: list all account details or fetch one by account number.
 */
using SecureWEBAPI.Models;
using System.Collections.Generic;
using System.Web;

namespace SecureWEBAPI.Repository
{
   public interface IAccount
    {
        List<AccountDetail> ListAccountDetail();
        AccountDetail AccountDetailsByAccountNo(string AccountNo);
        
    }
}
