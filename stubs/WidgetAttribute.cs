// Stand-in for ABP's WidgetAttribute: it only records the script files.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Widgets;

public class WidgetAttribute : Attribute
{
    public string[] ScriptFiles { get; set; }
}
