/*
 * An area as returned to callers, projected from TunnelGasArea with the same three properties.
 */
using System;

namespace Zalvotia.Ics.TunnelGas.Clients.Dtos;

public class TunnelGasAreaDto
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Remark { get; set; }
}
