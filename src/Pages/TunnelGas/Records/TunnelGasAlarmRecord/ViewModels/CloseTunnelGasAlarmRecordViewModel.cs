/*
 * Form model for closing a tunnel gas alarm record. It collects when the alarm was closed, who
 * closed it, and text for the cause, the treatment and the result.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.TunnelGas.Web.Pages.TunnelGas.Records.TunnelGasAlarmRecord.ViewModels;

public class CloseTunnelGasAlarmRecordViewModel
{
    /// <summary>
    /// Posted back as a hidden field, so the user never sees or edits it.
    /// </summary>
    [Display(Name = "IsClosed")]
    [HiddenInput]
    public bool IsClosed { get; set; }

    [Display(Name = "CloseTime")]
    [Required]
    [DataType(DataType.Date)]
    public DateTime CloseTime { get; set; }

    /// <summary>
    /// DynamicFormIgnore keeps this Required Guid out of a generated form, so its value must reach
    /// the model another way.
    /// </summary>
    [Display(Name = "CloserId")]
    [Required]
    [DynamicFormIgnore]
    public Guid CloserId { get; set; }

    [Display(Name = "CloserName")]
    [Required]
    [MaxLength(64)]
    public string CloserName { get; set; }

    /// <summary>
    /// Each of the three free-text fields is required and capped at 2048 characters.
    /// </summary>
    [Display(Name = "ProblemReason")]
    [Required]
    [MaxLength(2048)]
    public string ProblemReason { get; set; }

    [Display(Name = "TreatmentMethod")]
    [Required]
    [MaxLength(2048)]
    public string TreatmentMethod { get; set; }

    [Display(Name = "ProcessingResults")]
    [Required]
    [MaxLength(2048)]
    public string ProcessingResults { get; set; }
}
