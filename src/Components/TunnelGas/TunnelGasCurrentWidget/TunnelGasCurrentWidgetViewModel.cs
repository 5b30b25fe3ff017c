/*
 * Holds no data; the current widget view gets an empty instance.
 */
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
namespace Zalvotia.Ics.TunnelGas.Web.Components.TunnelGas.TunnelGasCurrentWidget;

public class TunnelGasCurrentWidgetViewModel
{
    
}
