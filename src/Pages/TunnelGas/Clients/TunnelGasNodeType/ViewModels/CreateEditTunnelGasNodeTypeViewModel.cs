/*
 * Form model shared by the create and edit modals for tunnel gas node types. Those page models map
 * it to and from the node type DTOs.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasNodeType.ViewModels
{
    public class CreateEditTunnelGasNodeTypeViewModel
    {
        [Display(Name = "TunnelGasNodeTypeName")]
        [Required]
        public string Name { get; set; }

        [Display(Name = "TunnelGasNodeTypeUnit")]
        [Required]
        public string Unit { get; set; }

        /// <summary>
        /// The two minimum and two maximum values are separate fields. This model does not compare
        /// them with each other.
        /// </summary>
        [Display(Name = "TunnelGasNodeTypeMinValue1")]
        [Required]
        public double MinValue1 { get; set; }

        [Display(Name = "TunnelGasNodeTypeMinValue2")]
        [Required]
        public double MinValue2 { get; set; }

        [Display(Name = "TunnelGasNodeTypeMaxValue1")]
        [Required]
        public double MaxValue1 { get; set; }

        [Display(Name = "TunnelGasNodeTypeMaxValue2")]
        [Required]
        public double MaxValue2 { get; set; }

        /// <summary>
        /// Remark is the only field without Required, and it renders as a three-row text area.
        /// </summary>
        [Display(Name = "TunnelGasNodeTypeRemark")]
        [TextArea(Rows = 3)]
        public string Remark { get; set; }
    }
}
