/*
 * EF Core context exposing the client registration and account tables; its options, such as
 * provider and connection, come from the caller.
 */
using Microsoft.EntityFrameworkCore;

namespace SecureWEBAPI.Models
{
    public class AccountDBEntities : DbContext
    {
        public AccountDBEntities(DbContextOptions<AccountDBEntities> Options) : base(Options)
        {
        }
        public DbSet<ClientRegistration> ClientRegistrations { get; set; }
        public DbSet<AccountDetail> AccountDetails { get; set; }
    }
}
