/*
 * Backs the alarm record list page; its GET handler does nothing before the page renders.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelGas.Web.Pages;

namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Records.TunnelGasAlarmRecord;

public class IndexModel : TunnelGasPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
