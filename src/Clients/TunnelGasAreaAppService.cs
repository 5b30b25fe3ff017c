/*
 * Lists and adds areas directly on TunnelGasDbContext. AutoMapper turns rows into DTOs and input
 * into new entities, and each create is saved at once.
 */
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;

namespace Zalvotia.Ics.TunnelGas.Clients;

public class TunnelGasAreaAppService : ITunnelGasAreaAppService, ITransientDependency
{
    private readonly TunnelGasDbContext _dbContext;
    private readonly IMapper _mapper;

    public TunnelGasAreaAppService(TunnelGasDbContext dbContext, IMapper mapper)
    {
        _dbContext = dbContext;
        _mapper = mapper;
    }

    public async Task<ListResultDto<TunnelGasAreaDto>> GetAllListAsync()
    {
        // ProjectTo turns the map into a LINQ Select, so only the DTO's columns are queried. There
        // is no filter or ordering, so every area comes back in no set order.
        return new ListResultDto<TunnelGasAreaDto> { Items = await _mapper.ProjectTo<TunnelGasAreaDto>(_dbContext.TunnelGasAreas).ToListAsync() };
    }

    public async Task CreateAsync(CreateUpdateTunnelGasAreaDto input)
    {
        // Add only marks the entity for insert; nothing reaches the database until
        // SaveChangesAsync runs.
        _dbContext.TunnelGasAreas.Add(_mapper.Map<TunnelGasArea>(input));
        await _dbContext.SaveChangesAsync();
    }
}
