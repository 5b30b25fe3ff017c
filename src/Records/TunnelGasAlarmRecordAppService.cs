/*
 * Lists alarm records straight from TunnelGasDbContext, projecting each row into a
 * TunnelGasAlarmRecordDto inside the query. It depends on the entity-to-DTO map in the application
 * profile.
 */
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;
using Zalvotia.Ics.TunnelGas.Records.Dtos;

namespace Zalvotia.Ics.TunnelGas.Records;

public class TunnelGasAlarmRecordAppService : ITunnelGasAlarmRecordAppService, ITransientDependency
{
    private readonly TunnelGasDbContext _dbContext;
    private readonly IMapper _mapper;

    public TunnelGasAlarmRecordAppService(TunnelGasDbContext dbContext, IMapper mapper)
    {
        _dbContext = dbContext;
        _mapper = mapper;
    }

    public async Task<ListResultDto<TunnelGasAlarmRecordDto>> GetAllListAsync()
    {
        // Returns every record, unfiltered and in no set order. An empty table yields an empty
        // Items list.
        return new ListResultDto<TunnelGasAlarmRecordDto> { Items = await _mapper.ProjectTo<TunnelGasAlarmRecordDto>(_dbContext.TunnelGasAlarmRecords).ToListAsync() };
    }
}
