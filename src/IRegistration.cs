/*
 * Declares client lookups by token, and key retrieval by unique identifier.
 */
using SecureWEBAPI.Models;
using System.Web;

namespace SecureWEBAPI.Repository
{
    public interface  IRegistration
    {
        ClientRegistration ValidateToken(string Token);
        KeysValues GetEncryptionDecryptionKeys(string UniqueID);
    }
}
