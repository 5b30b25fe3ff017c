/*
 * Input for adding an area. AutoMapper copies its Name and Remark onto a new TunnelGasArea.
 */
namespace Zalvotia.Ics.TunnelGas.Clients.Dtos;

public class CreateUpdateTunnelGasAreaDto
{
    public string Name { get; set; }
    public string Remark { get; set; }
}
