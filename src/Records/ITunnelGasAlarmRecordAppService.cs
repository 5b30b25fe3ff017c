/*
 * Contract for listing every alarm record as DTOs. It offers no create, close or filter.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelGas.Records.Dtos;

namespace Zalvotia.Ics.TunnelGas.Records;

public interface ITunnelGasAlarmRecordAppService
{
    Task<ListResultDto<TunnelGasAlarmRecordDto>> GetAllListAsync();
}
