// Stand-in for ABP's AbpViewComponent: a plain view component.
using Microsoft.AspNetCore.Mvc;

namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpViewComponent : ViewComponent
{
}
