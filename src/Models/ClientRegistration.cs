/*
 * Entity row linking a client's token and UniqueID to its EncryKey and IVKey pair.
 */
namespace SecureWEBAPI.Models
{
    public class ClientRegistration
    {
        public int ClientRegistrationID { get; set; }
        public string Token { get; set; }
        public string UniqueID { get; set; }
        public string EncryKey { get; set; }
        public string IVKey { get; set; }
    }
}
