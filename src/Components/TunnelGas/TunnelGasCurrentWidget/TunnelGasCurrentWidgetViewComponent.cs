/*
 * Renders the current-gas widget from an empty view model, so the server passes no data to the
 * view. The Widget attribute registers index.js with the framework's widget system.
 */
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Localization;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.TunnelGas.Web.Components.TunnelGas.TunnelGasCurrentWidget;

/// <summary>
/// The script path is app-relative, so the same file is referenced wherever the widget is placed.
/// </summary>
[Widget(ScriptFiles = new[] { "/Components/TunnelGas/TunnelGasCurrentWidget/index.js" })]
public class TunnelGasCurrentWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(string style)
    {
        var model = new TunnelGasCurrentWidgetViewModel();
        
        // An explicit "~/" view path skips the default view-component search locations.
        return View("~/Components/TunnelGas/TunnelGasCurrentWidget/Default.cshtml", model);
    }
    
}
