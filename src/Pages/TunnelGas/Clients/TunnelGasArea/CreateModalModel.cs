/*
 * Razor page model behind the create modal for tunnel gas areas. The posted form binds into
 * ViewModel, and OnPostAsync maps it to a create DTO and hands it to the injected application
 * service.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasArea.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasArea
{
    public class CreateModalModel : TunnelGasPageModel
    {
        private readonly ITunnelGasAreaAppService _service;

        [BindProperty]
        public CreateEditTunnelGasAreaViewModel ViewModel { get; set; }

        public CreateModalModel(ITunnelGasAreaAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditTunnelGasAreaViewModel, CreateUpdateTunnelGasAreaDto>(ViewModel);
            await _service.CreateAsync(dto);
            // Answers with 204 No Content and no body, not a redirect or a rendered page.
            return NoContent();

        }
    }
}
