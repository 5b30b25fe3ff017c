/*
 * Read shape of an area node: its area id, name, device number, node index and remark.
 */
using System;

namespace Zalvotia.Ics.TunnelGas.Clients.Dtos;

public class TunnelGasAreaNodeDto
{
    public Guid AreaId { get; set; }
    public string Name { get; set; }
    public string DeviceNo { get; set; }
    public int Node { get; set; }
    public string Remark { get; set; }
}
