/*
 * Looks up client registration rows through the injected entity context: a client by token, and
 * the encryption key and IV pair by unique identifier, returning null when no row matches.
 */
using SecureWEBAPI.Models;
using System.Linq;
using System.Web;

namespace SecureWEBAPI.Repository
{
    public class RegistrationRepository : IRegistration
    {
        private AccountDBEntities _AccountDBEntities;
        public RegistrationRepository(AccountDBEntities AccountDBEntities)
        {
            _AccountDBEntities = AccountDBEntities;
        }
        public ClientRegistration ValidateToken(string Token)
        {
            var _TokenResult = _AccountDBEntities.ClientRegistrations.Where(dt => dt.Token == Token);
            if(_TokenResult == null)
            {
                return null;
            }
            // FirstOrDefault returns null when no registration has this token; duplicates yield
            // whichever matching row comes first.
            return _TokenResult.FirstOrDefault();

        }
        public KeysValues GetEncryptionDecryptionKeys(string UniqueID)
        {
            KeysValues _KeysValues = new KeysValues();
            // Projects only the two key columns, so other registration fields are not read.
            var _ClientRegistration = _AccountDBEntities.ClientRegistrations.Where(dt => dt.UniqueID == UniqueID)
                                        .Select(x => new
                                        {
                                            x.EncryKey,
                                            x.IVKey
                                        }).FirstOrDefault();
            if(_ClientRegistration == null)
            {
                // An unmatched identifier yields null rather than an empty KeysValues object.
                _KeysValues = null;
            }
            else
            {
                _KeysValues.EncryKey = _ClientRegistration.EncryKey;
                _KeysValues.IVKey = _ClientRegistration.IVKey;
            }
            return _KeysValues;
        }

    }
}
