/*
 * Razor page model for the modal that edits one tunnel gas node type. OnGetAsync fetches the
 * record named by Id and maps it into ViewModel to fill the form. OnPostAsync maps the posted
 * ViewModel to an update DTO and sends it with that same Id.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasNodeType.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasNodeType
{
    public class EditModalModel : TunnelGasPageModel
    {
        private readonly ITunnelGasNodeTypeAppService _service;

        /// <summary>
        /// SupportsGet lets Id bind on the GET request so OnGetAsync can load the record.
        /// HiddenInput carries the Id back in the form, so the POST updates the same record.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditTunnelGasNodeTypeViewModel ViewModel { get; set; }

        public EditModalModel(ITunnelGasNodeTypeAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<TunnelGasNodeTypeDto, CreateEditTunnelGasNodeTypeViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditTunnelGasNodeTypeViewModel, CreateUpdateTunnelGasNodeTypeDto>(ViewModel);
            // Uses the same create/update DTO type as the create modal, with the Id passed
            // separately.
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
