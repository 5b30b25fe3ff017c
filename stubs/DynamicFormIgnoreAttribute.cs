// Stand-in for ABP's DynamicFormIgnoreAttribute: a marker.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public class DynamicFormIgnoreAttribute : Attribute
{
}
