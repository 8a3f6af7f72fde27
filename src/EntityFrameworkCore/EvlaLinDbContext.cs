/*
 * EF Core context holding one table of managed accounts; Program configures it to use SQLite.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Iov.EvlaLin.Accounts;

namespace Zalvotia.Iov.EvlaLin.EntityFrameworkCore;

public class EvlaLinDbContext(DbContextOptions<EvlaLinDbContext> options) : DbContext(options)
{
    public DbSet<EvlaLinManagement> EvlaLinManagements { get; set; }
}
