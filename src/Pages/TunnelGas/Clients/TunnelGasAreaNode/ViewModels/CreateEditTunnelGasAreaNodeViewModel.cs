/*
 * Carries the fields of a form that creates or edits a tunnel gas area node, with each property's
 * label set through its Display attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Clients.TunnelGasAreaNode.ViewModels
{
    public class CreateEditTunnelGasAreaNodeViewModel
    {
        /// <summary>
        /// HiddenInput renders AreaId as a hidden field, so the form posts it back without showing
        /// it for editing.
        /// </summary>
        [HiddenInput]
        [Display(Name = "TunnelGasAreaNodeAreaId")]
        public Guid AreaId { get; set; }

        [Display(Name = "TunnelGasAreaNodeName")]
        public string Name { get; set; }

        [Display(Name = "TunnelGasAreaNodeDeviceNo")]
        public string DeviceNo { get; set; }

        [Display(Name = "TunnelGasAreaNodeNode")]
        public int Node { get; set; }

        [Display(Name = "TunnelGasAreaNodeRemark")]
        public string Remark { get; set; }
    }
}
