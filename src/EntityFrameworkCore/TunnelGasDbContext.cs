/*
 * EF Core context for areas, node types and alarm records. Each DbSet becomes a table, and the
 * module's startup EnsureCreated builds them on SQLite.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Records;

namespace Zalvotia.Ics.TunnelGas.EntityFrameworkCore;

public class TunnelGasDbContext : DbContext
{
    public DbSet<TunnelGasArea> TunnelGasAreas { get; set; }
    public DbSet<TunnelGasNodeType> TunnelGasNodeTypes { get; set; }
    public DbSet<TunnelGasAlarmRecord> TunnelGasAlarmRecords { get; set; }

    public TunnelGasDbContext(DbContextOptions<TunnelGasDbContext> options) : base(options)
    {
    }
}
