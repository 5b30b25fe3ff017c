/*
 * Builds the home widget's model from an inline CSS style and every area returned by the area app
 * service. It then renders Default.cshtml with that model.
 */
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelGas.Web.Components.TunnelGas.TunnelGasHomeWidget;

[Widget(ScriptFiles = new[] { "/Components/TunnelGas/TunnelGasHomeWidget/index.js" })]
public class TunnelGasHomeWidgetViewComponent : AbpViewComponent
{
    // Injected through the constructor and used once per invocation to load the areas.
    private readonly ITunnelGasAreaAppService _areaService;
    
    public TunnelGasHomeWidgetViewComponent(ITunnelGasAreaAppService areaService)
    {
        _areaService = areaService;
    }
    public async Task<IViewComponentResult> InvokeAsync(string style)
    {
        // A null or empty style falls back to a fixed height; for example, InvokeAsync(null) gives
        // Style "height:18rem".
        var model = new TunnelGasHomeWidgetViewModel() { Style = string.IsNullOrEmpty(style) ? "height:18rem" : style };
        var result = await _areaService.GetAllListAsync();
        // The result's Items are copied into a List to match the model's AreaList type.
        model.AreaList = result.Items.ToList();
        return View("~/Components/TunnelGas/TunnelGasHomeWidget/Default.cshtml", model);
    }
}
