/*
 * Maps GET api/app/tunnel-gas-alarm-record to the alarm record service, resolved per request
 * through [FromServices], and returns its list as JSON.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelGas.Records.Dtos;

namespace Zalvotia.Ics.TunnelGas.Records;

[Route("api/app/tunnel-gas-alarm-record")]
public class TunnelGasAlarmRecordController : ControllerBase
{
    [HttpGet]
    public Task<ListResultDto<TunnelGasAlarmRecordDto>> GetAllListAsync([FromServices] ITunnelGasAlarmRecordAppService service) => service.GetAllListAsync();
}
