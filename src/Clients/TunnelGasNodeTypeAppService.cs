/*
 * Reads and writes node types directly on TunnelGasDbContext, with AutoMapper converting between
 * entities, input and DTOs. Lists are projected inside the query. Single reads and updates first
 * load one tracked entity by id. Every write saves immediately, so each call is its own save.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;

namespace Zalvotia.Ics.TunnelGas.Clients;

public class TunnelGasNodeTypeAppService : ITunnelGasNodeTypeAppService, ITransientDependency
{
    private readonly TunnelGasDbContext _dbContext;
    private readonly IMapper _mapper;

    public TunnelGasNodeTypeAppService(TunnelGasDbContext dbContext, IMapper mapper)
    {
        _dbContext = dbContext;
        _mapper = mapper;
    }

    public async Task<ListResultDto<TunnelGasNodeTypeDto>> GetAllListAsync()
    {
        return new ListResultDto<TunnelGasNodeTypeDto> { Items = await _mapper.ProjectTo<TunnelGasNodeTypeDto>(_dbContext.TunnelGasNodeTypes).ToListAsync() };
    }

    public async Task<TunnelGasNodeTypeDto> GetAsync(Guid id)
    {
        // SingleAsync throws when no row, or more than one row, has this id. An unknown id
        // therefore surfaces as an exception, not as null.
        return _mapper.Map<TunnelGasNodeTypeDto>(await _dbContext.TunnelGasNodeTypes.SingleAsync(t => t.Id == id));
    }

    public async Task CreateAsync(CreateUpdateTunnelGasNodeTypeDto input)
    {
        _dbContext.TunnelGasNodeTypes.Add(_mapper.Map<TunnelGasNodeType>(input));
        await _dbContext.SaveChangesAsync();
    }

    public async Task UpdateAsync(Guid id, CreateUpdateTunnelGasNodeTypeDto input)
    {
        // Mapping into the entity that SingleAsync loaded changes it in place. The change tracker
        // sees the altered properties and SaveChangesAsync writes them. The key stays, because the
        // input has no Id.
        _mapper.Map(input, await _dbContext.TunnelGasNodeTypes.SingleAsync(t => t.Id == id));
        await _dbContext.SaveChangesAsync();
    }
}
