/*
 * Update input for an area node. It takes every field of the create input unchanged.
 */
namespace Zalvotia.Ics.TunnelGas.Clients.Dtos;

public class UpdateTunnelGasAreaNodeDto : CreateTunnelGasAreaNodeDto
{
}
