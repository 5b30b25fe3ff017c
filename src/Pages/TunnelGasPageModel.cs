/*
 * Base for this module's Razor pages, fixing the localization resource and object mapping context
 * for every derived page.
 */
using Zalvotia.Ics.TunnelGas.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.TunnelGas.Web.Pages;

public abstract class TunnelGasPageModel : AbpPageModel
{
    protected TunnelGasPageModel()
    {
        LocalizationResourceType = typeof(TunnelGasResource);
        ObjectMapperContext = typeof(TunnelGasWebModule);
    }
}
