/*
 * Declares the maps the app services use: entity to DTO for reads and ProjectTo, and input to
 * entity for creates and node type updates. Any Map or ProjectTo call whose type pair is not
 * configured throws at runtime.
 */
using AutoMapper;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.Records;
using Zalvotia.Ics.TunnelGas.Records.Dtos;

namespace Zalvotia.Ics.TunnelGas;

public class TunnelGasApplicationAutoMapperProfile : Profile
{
    public TunnelGasApplicationAutoMapperProfile()
    {
        CreateMap<TunnelGasArea, TunnelGasAreaDto>();
        CreateMap<CreateUpdateTunnelGasAreaDto, TunnelGasArea>();
        CreateMap<TunnelGasNodeType, TunnelGasNodeTypeDto>();
        CreateMap<CreateUpdateTunnelGasNodeTypeDto, TunnelGasNodeType>();
        CreateMap<TunnelGasAlarmRecord, TunnelGasAlarmRecordDto>();
    }
}
