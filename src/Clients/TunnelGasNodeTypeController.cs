/*
 * Exposes the node type list as GET api/app/tunnel-gas-node-type. The app service is injected per
 * request through [FromServices], and its result is returned as JSON.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;

namespace Zalvotia.Ics.TunnelGas.Clients;

[Route("api/app/tunnel-gas-node-type")]
public class TunnelGasNodeTypeController : ControllerBase
{
    [HttpGet]
    public Task<ListResultDto<TunnelGasNodeTypeDto>> GetAllListAsync([FromServices] ITunnelGasNodeTypeAppService service) => service.GetAllListAsync();
}
