/*
 * Carries the style string and area DTOs from the home widget component to its view.
 */
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using System.Collections.Generic;

namespace Zalvotia.Ics.TunnelGas.Web.Components.TunnelGas.TunnelGasHomeWidget;

public class TunnelGasHomeWidgetViewModel
{
    /// <summary>
    /// The component sets this to the caller's value or "height:18rem".
    /// </summary>
    public string Style { get; set; }
    public virtual List<TunnelGasAreaDto> AreaList { get; set; }
}
