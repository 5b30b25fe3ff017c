/*
 * Razor page model behind the create modal for tunnel gas node types. The form posts into
 * ViewModel, and OnPostAsync maps it to a create DTO and passes it to the node type application
 * service.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasNodeType.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasNodeType
{
    public class CreateModalModel : TunnelGasPageModel
    {
        private readonly ITunnelGasNodeTypeAppService _service;

        [BindProperty]
        public CreateEditTunnelGasNodeTypeViewModel ViewModel { get; set; }

        public CreateModalModel(ITunnelGasNodeTypeAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            // ViewModel is bound only on POST, so it holds the submitted form fields at this
            // point.
            var dto = ObjectMapper.Map<CreateEditTunnelGasNodeTypeViewModel, CreateUpdateTunnelGasNodeTypeDto>(ViewModel);
            await _service.CreateAsync(dto);
            // A bodiless 204 result, so nothing is rendered back into the modal.
            return NoContent();

        }
    }
}
