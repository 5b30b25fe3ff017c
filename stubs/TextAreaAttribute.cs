// Stand-in for ABP's TextAreaAttribute: a form hint.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public class TextAreaAttribute : Attribute
{
    public int Rows { get; set; }
}
