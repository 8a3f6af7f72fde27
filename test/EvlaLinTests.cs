using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Iov.EvlaLin.Web.Tests;

public class EvlaLinTests
{
    private const string Page = "/EvlaLin/Accounts/EvlaLinManagement";

    private static HttpClient Client(string permission = null) =>
        new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            if (permission != null)
            {
                builder.UseSetting("Permissions:0", permission);
            }
        }).CreateClient();

    [Fact]
    public async Task MenuShowsManagementOnlyWithPermission()
    {
        var granted = await Client().GetStringAsync(Page);
        Assert.Contains("<b>EvlaLin</b>", granted);
        Assert.Contains($"<a href=\"{Page}\">{HtmlEncoder.Default.Encode("RTK账号管理")}</a>", granted);
        Assert.DoesNotContain("<b>", await Client("Other").GetStringAsync(Page));
    }
}
