/*
 * Registers AutoMapper maps between this web project's view models and the application DTOs. DTOs
 * map into create/edit or close view models to fill forms, and posted view models map back into
 * create, update or close DTOs. The area node and node type maps skip their threshold fields, and
 * the area node maps turn a null remark into an empty string.
 */
using AutoMapper;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasArea.ViewModels;
using Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasAreaNode.ViewModels;
using Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasNodeType.ViewModels;
using Zalvotia.Ics.TunnelGas.Records.Dtos;
using Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Records.TunnelGasAlarmRecord.ViewModels;

namespace Zalvotia.Ics.TunnelGas.Web;

public class TunnelGasWebAutoMapperProfile : Profile
{
    public TunnelGasWebAutoMapperProfile()
    {
        // Define your object mappings here, for the Web project
        #region TunnelGasArea
        CreateMap<TunnelGasAreaDto, CreateEditTunnelGasAreaViewModel>();
        CreateMap<CreateEditTunnelGasAreaViewModel, CreateUpdateTunnelGasAreaDto>();
        #endregion    

        #region TunnelGasAreaNode
        CreateMap<TunnelGasAreaNodeDto, CreateEditTunnelGasAreaNodeViewModel>();
        CreateMap<CreateEditTunnelGasAreaNodeViewModel, CreateTunnelGasAreaNodeDto>()
            .ForMember(_ => _.MinValue, opts =>
            {
                // Ignored, so the DTO keeps its own default for each threshold field whatever the
                // view model holds.
                opts.Ignore();
            })
            .ForMember(_ => _.MaxValue1, opts =>
            {
                opts.Ignore();
            })
            .ForMember(_ => _.MaxValue2, opts =>
            {
                opts.Ignore();
            })
            .ForMember(_ => _.Remark, opts =>
            {
                // A null remark becomes an empty string; for example, a view model with Remark
                // null gives a DTO with Remark "", while a non-null remark is copied unchanged.
                opts.MapFrom(s => s.Remark ?? "");
            });
        // Repeats the create map's rules: the three thresholds are left untouched and a null
        // remark becomes empty.
        CreateMap<CreateEditTunnelGasAreaNodeViewModel, UpdateTunnelGasAreaNodeDto>()
            .ForMember(_ => _.MinValue, opts =>
            {
                opts.Ignore();
            })
            .ForMember(_ => _.MaxValue1, opts =>
            {
                opts.Ignore();
            })
            .ForMember(_ => _.MaxValue2, opts =>
            {
                opts.Ignore();
            })
            .ForMember(_ => _.Remark, opts =>
            {
                opts.MapFrom(s => s.Remark ?? "");
            });
        #endregion


        #region TunnelGasNodeType
        CreateMap<TunnelGasNodeTypeDto, CreateEditTunnelGasNodeTypeViewModel>();
        // Only MinValue is skipped here; other members are copied by matching name.
        CreateMap<CreateEditTunnelGasNodeTypeViewModel, CreateUpdateTunnelGasNodeTypeDto>()
            .ForMember(_ => _.MinValue, opts =>
            {
                opts.Ignore();
            });
        #endregion

        #region TunnelGasAlarmRecord
        // These two maps take alarm records to the close form and back to a close DTO by name
        // matching alone, with no member skipped or rewritten.
        CreateMap<TunnelGasAlarmRecordDto, CloseTunnelGasAlarmRecordViewModel>();
        CreateMap<CloseTunnelGasAlarmRecordViewModel, CloseTunnelGasAlarmRecordDto>();   
        #endregion
    }
}
