/*
 * Entity row for one account, looked up by AccountNo.
 */
namespace SecureWEBAPI.Models
{
    public class AccountDetail
    {
        public int AccountDetailID { get; set; }
        public string AccountNo { get; set; }
    }
}
