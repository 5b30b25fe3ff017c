/*
 * Holds what a caller supplies to add a node to an area: the area's id, device number, node index,
 * value limits and a remark.
 */
using System;

namespace Zalvotia.Ics.TunnelGas.Clients.Dtos;

public class CreateTunnelGasAreaNodeDto
{
    public Guid AreaId { get; set; }
    public string Name { get; set; }
    public string DeviceNo { get; set; }
    public int Node { get; set; }
    public double MinValue { get; set; }
    public double MaxValue1 { get; set; }
    public double MaxValue2 { get; set; }
    public string Remark { get; set; }
}
