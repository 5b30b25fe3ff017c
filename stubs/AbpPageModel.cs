// Stand-in for ABP's AbpPageModel: ObjectMapper is AutoMapper's IMapper from the request's services.
using System;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public Type LocalizationResourceType { get; set; }

    public Type ObjectMapperContext { get; set; }

    protected IMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IMapper>();

    protected NoContentResult NoContent() => new();
}
