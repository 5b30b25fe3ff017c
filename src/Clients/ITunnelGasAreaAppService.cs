/*
 * Contract for listing every area and adding one. TunnelGasAreaAppService implements it against
 * the database.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;

namespace Zalvotia.Ics.TunnelGas.Clients;

public interface ITunnelGasAreaAppService
{
    Task<ListResultDto<TunnelGasAreaDto>> GetAllListAsync();

    Task CreateAsync(CreateUpdateTunnelGasAreaDto input);
}
