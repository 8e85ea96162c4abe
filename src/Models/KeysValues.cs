/*
 * Carries just the EncryKey and IVKey pair, without token or ID.
 */
namespace SecureWEBAPI.Models
{
    public class KeysValues
    {
        public string EncryKey { get; set; }
        public string IVKey { get; set; }
    }
}
