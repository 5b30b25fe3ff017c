/*
 * Area entity stored in TunnelGasAreas. Its Guid Id is the key, which EF Core fills in on insert.
 */
using System;

namespace Zalvotia.Ics.TunnelGas.Clients;

public class TunnelGasArea
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Remark { get; set; }
}
