/*
 * Runs the whole app in memory through WebApplicationFactory, each client on its own SQLite file,
 * and checks menu visibility by permission, creation and editing through the modal pages, and the
 * failure for an unknown id.
 */
using System.Net;
using System.Text.Encodings.Web;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Iov.EvlaLin.Web.Tests;

public class EvlaLinTests
{
    private const string Page = "/EvlaLin/Accounts/EvlaLinManagement";
    private const string List = "/api/app/evla-lin-management";

    private static HttpClient Client(string permission = null) =>
        new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            // GetTempFileName creates an empty file, so EnsureCreated adds tables there and no two
            // clients share data.
            builder.UseSetting("ConnectionStrings:Default", "Data Source=" + Path.GetTempFileName());
            if (permission != null)
            {
                // Overrides element 0 of the Permissions array, so Client("Other") replaces the
                // granted name; with no argument the app's own configuration decides.
                builder.UseSetting("Permissions:0", permission);
            }
        }).CreateClient();

    [Fact]
    public async Task MenuShowsManagementOnlyWithPermission()
    {
        var granted = await Client().GetStringAsync(Page);
        Assert.Contains("<b>EvlaLin</b>", granted);
        Assert.Contains($"<a href=\"{Page}\">{HtmlEncoder.Default.Encode("RTK账号管理")}</a>", granted);
        // Without the permission no bold group heading is rendered at all.
        Assert.DoesNotContain("<b>", await Client("Other").GetStringAsync(Page));
    }

    [Fact]
    public async Task CreatedAccountIsListedAndEdited()
    {
        var client = Client();
        var fields = new Dictionary<string, string> { ["ViewModel.Supplier"] = "Qianxun", ["ViewModel.Port"] = "8002" };
        await Submit(client, "/CreateModal", fields);
        // Takes the new row's id from the list JSON; this needs id serialized just before
        // supplier.
        var id = Regex.Match(await client.GetStringAsync(List), "\"id\":\"([^\"]+)\",\"supplier\":\"Qianxun\"").Groups[1].Value;
        fields["ViewModel.Port"] = "2101";
        // The form is fetched before posting, so it still shows port 8002, while the list
        // afterwards holds 2101.
        Assert.Contains("value=\"8002\"", await Submit(client, "/EditModal?id=" + id, fields));
        Assert.Contains("\"port\":2101", await client.GetStringAsync(List));
    }

    [Fact]
    public async Task EditOfUnknownAccountFails() => Assert.Equal(
        HttpStatusCode.InternalServerError, (await Client().GetAsync(Page + "/EditModal?id=" + Guid.NewGuid())).StatusCode);

    private static async Task<string> Submit(HttpClient client, string page, Dictionary<string, string> fields)
    {
        var form = await client.GetStringAsync(Page + page);
        // Copies the antiforgery token from the form's hidden input; without it the page rejects
        // the POST.
        fields["__RequestVerificationToken"] = Regex.Match(form, "Token\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
        Assert.Equal(HttpStatusCode.NoContent, (await client.PostAsync(Page + page, new FormUrlEncodedContent(fields))).StatusCode);
        return form;
    }
}
