/*
 * Integration tests drive the whole web app in memory through TunnelGasWebApplicationFactory. They
 * post forms to the Razor modals and read the results back through the JSON APIs and rendered
 * pages. One factory, and so one SQLite file, is shared by every test in the class, and test order
 * is not fixed. Each test therefore finds its own rows by a unique name or value instead of
 * counting rows. Form posts go through PostFormAsync, which loads the page first to obtain its
 * antiforgery token.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using AutoMapper;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Clients.Dtos;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;
using Zalvotia.Ics.TunnelGas.Records;
using Zalvotia.Ics.TunnelGas.Records.Dtos;
using Zalvotia.Ics.TunnelGas.Web.Components.TunnelGas.TunnelGasHomeWidget;

namespace Zalvotia.Ics.TunnelGas.Web.Tests;

public class TunnelGasWebTests : IClassFixture<TunnelGasWebApplicationFactory>
{
    private const string NodeTypePages = "/TunnelGas/Clients/TunnelGasNodeType";
    private readonly TunnelGasWebApplicationFactory _factory;
    private readonly HttpClient _client;

    public TunnelGasWebTests(TunnelGasWebApplicationFactory factory)
    {
        _factory = factory;
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task Areas_created_in_the_modal_are_listed_in_the_default_style()
    {
        // Guid suffixes keep the names unique, so the checks below cannot pass on rows that
        // another test added.
        var names = new[] { "North " + Guid.NewGuid(), "South " + Guid.NewGuid() };
        foreach (var name in names)
        {
            Assert.Equal(HttpStatusCode.NoContent, await PostFormAsync("/TunnelGas/Clients/TunnelGasArea/CreateModal", new() { ["ViewModel.Name"] = name }));
        }

        // Takes the first div styled height:18rem on the home page, up to its first closing div;
        // Singleline lets the match span lines. Both names must fall inside that stretch.
        var block = Regex.Match(await _client.GetStringAsync("/"), "<div style=\"height:18rem\">.*?</div>", RegexOptions.Singleline).Value;
        Assert.All(names, name => Assert.Contains(name, block));
    }

    [Fact]
    public async Task Home_widget_keeps_a_given_style()
    {
        using var scope = _factory.Services.CreateScope();
        // Builds the component by hand with the area service from a fresh scope. Only the style
        // argument reaching the view model is checked; nothing is rendered.
        var widget = new TunnelGasHomeWidgetViewComponent(scope.ServiceProvider.GetRequiredService<ITunnelGasAreaAppService>());
        var result = (ViewViewComponentResult)await widget.InvokeAsync("height:5rem");
        Assert.Equal("height:5rem", ((TunnelGasHomeWidgetViewModel)result.ViewData.Model).Style);
    }

    [Fact]
    public async Task Current_widget_renders()
    {
        Assert.Contains("<h3>Current gas readings</h3>", await _client.GetStringAsync("/"));
    }

    [Fact]
    public void Web_profile_is_valid()
    {
        // Fails if any destination member in the web profile's maps has neither a matching source
        // nor explicit configuration.
        new MapperConfiguration(c => c.AddProfile<TunnelGasWebAutoMapperProfile>()).AssertConfigurationIsValid();
    }

    [Fact]
    public async Task Node_type_created_in_the_modal_is_listed_by_the_api()
    {
        // The list page and its script must both be served before anything is posted.
        Assert.Contains("<th>Min value 1</th>", await _client.GetStringAsync(NodeTypePages));
        Assert.Equal(HttpStatusCode.OK, (await _client.GetAsync("/Pages" + NodeTypePages + "/index.js")).StatusCode);
        var name = "CH4 " + Guid.NewGuid();
        Assert.Equal(HttpStatusCode.NoContent, await PostFormAsync(NodeTypePages + "/CreateModal", NodeTypeForm(name, "0.5")));

        // Found by its unique name. Single also fails if the row was stored twice.
        var t = (await GetNodeTypesAsync()).Single(t => t.Name == name);
        // Compares, as one tuple, the fixed values from NodeTypeForm with what the API returns.
        Assert.Equal(("%", 0.5, 2, 3, 4, "methane"), (t.Unit, t.MinValue1, t.MinValue2, t.MaxValue1, t.MaxValue2, t.Remark));
    }

    [Fact]
    public async Task Edit_modal_shows_the_saved_values_and_updates_them()
    {
        await PostFormAsync(NodeTypePages + "/CreateModal", NodeTypeForm("CO", "7.5"));
        // The new row is found by MinValue1 7.5, which no other test posts, because the name CO is
        // not unique.
        var id = (await GetNodeTypesAsync()).Single(t => t.MinValue1 == 7.5).Id;
        var editUrl = NodeTypePages + "/EditModal?id=" + id;
        var html = await _client.GetStringAsync(editUrl);
        // The edit page must prefill the stored value and label the field.
        Assert.Contains("value=\"7.5\"", html);
        Assert.Contains(">Min value 1</label>", html);

        var form = NodeTypeForm("H2S", "1.25");
        // The edit post also carries the row's Id in the form fields.
        form["Id"] = id.ToString();
        Assert.Equal(HttpStatusCode.NoContent, await PostFormAsync(editUrl, form));
        var t = (await GetNodeTypesAsync()).Single(t => t.Id == id);
        // Re-read by id, the row must hold the newly posted name and limit, which shows an update
        // rather than a new row.
        Assert.Equal(("H2S", 1.25), (t.Name, t.MinValue1));
    }

    [Fact]
    public async Task Alarm_records_in_the_table_are_listed_by_the_api_and_the_page()
    {
        // Seeds rows directly through the context, because the alarm record service only lists.
        // The scope is disposed before any HTTP call.
        using (var scope = _factory.Services.CreateScope())
        {
            var dbContext = scope.ServiceProvider.GetRequiredService<TunnelGasDbContext>();
            dbContext.TunnelGasAlarmRecords.AddRange(
                new TunnelGasAlarmRecord { ProblemReason = "Fan stopped", IsClosed = true, CloseTime = new DateTime(2026, 1, 2) },
                new TunnelGasAlarmRecord { ProblemReason = "Sensor fault" });
            await dbContext.SaveChangesAsync();
        }

        var records = await _client.GetFromJsonAsync<ListResultDto<TunnelGasAlarmRecordDto>>("/api/app/tunnel-gas-alarm-record");
        // The service applies no ordering, so items are sorted by reason before comparison; "Fan
        // stopped" comes first.
        var items = records.Items.OrderBy(r => r.ProblemReason).ToList();
        Assert.Equal(new[] { "Fan stopped", "Sensor fault" }, items.Select(r => r.ProblemReason));
        Assert.Equal((true, new DateTime(2026, 1, 2)), (items[0].IsClosed, items[0].CloseTime));
        Assert.Contains("<th>Problem reason</th>", await _client.GetStringAsync("/TunnelGas/Records/TunnelGasAlarmRecord"));
    }

    /// <summary>
    /// Only the name and first lower limit vary. The unit, the other limits and the remark are
    /// fixed values that the create test asserts.
    /// </summary>
    private static Dictionary<string, string> NodeTypeForm(string name, string minValue1) => new()
    {
        ["ViewModel.Name"] = name, ["ViewModel.Unit"] = "%", ["ViewModel.MinValue1"] = minValue1,
        ["ViewModel.MinValue2"] = "2", ["ViewModel.MaxValue1"] = "3", ["ViewModel.MaxValue2"] = "4", ["ViewModel.Remark"] = "methane"
    };

    /// <summary>
    /// Reads the full node type list from the JSON endpoint; callers filter it themselves.
    /// </summary>
    private async Task<IReadOnlyList<TunnelGasNodeTypeDto>> GetNodeTypesAsync()
    {
        return (await _client.GetFromJsonAsync<ListResultDto<TunnelGasNodeTypeDto>>("/api/app/tunnel-gas-node-type")).Items;
    }

    /// <summary>
    /// A GET comes first so the antiforgery cookie lands in the client, which keeps cookies between
    /// requests, and the hidden token can be copied into the fields. The token is added to the
    /// caller's own dictionary, and only the status code is returned.
    /// </summary>
    private async Task<HttpStatusCode> PostFormAsync(string url, Dictionary<string, string> fields)
    {
        var form = await _client.GetStringAsync(url);
        fields["__RequestVerificationToken"] = Regex.Match(form, "__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        return (await _client.PostAsync(url, new FormUrlEncodedContent(fields))).StatusCode;
    }
}
