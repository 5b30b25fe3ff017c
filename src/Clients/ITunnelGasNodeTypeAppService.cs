/*
 * Contract for node type reads and writes: list all, fetch one by id, create from input, and
 * overwrite an existing one by id from the same input type.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;

namespace Zalvotia.Ics.TunnelGas.Clients;

public interface ITunnelGasNodeTypeAppService
{
    Task<ListResultDto<TunnelGasNodeTypeDto>> GetAllListAsync();

    Task<TunnelGasNodeTypeDto> GetAsync(Guid id);

    Task CreateAsync(CreateUpdateTunnelGasNodeTypeDto input);

    Task UpdateAsync(Guid id, CreateUpdateTunnelGasNodeTypeDto input);
}
