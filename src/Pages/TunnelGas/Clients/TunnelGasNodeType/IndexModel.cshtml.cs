/*
 * Page model for the node type list page. OnGetAsync only awaits a completed task, so the server
 * loads no data here.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasNodeType.ViewModels;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasNodeType
{
    public class IndexModel : TunnelGasPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
