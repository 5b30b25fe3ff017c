/*
 * Form model for the area modals. Name is required, Remark renders as a three-row text area, and
 * both display names are localization keys.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasArea.ViewModels;

public class CreateEditTunnelGasAreaViewModel
{
    [Display(Name = "TunnelGasAreaName")]
    [Required]
    public string Name { get; set; }

    [Display(Name = "TunnelGasAreaRemark")]
    [TextArea(Rows = 3)]
    public string Remark { get; set; }
}
