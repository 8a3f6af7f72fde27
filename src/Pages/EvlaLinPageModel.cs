/*
 * Base for Razor pages: each instance builds its own Mapster Mapper on the global configuration,
 * and NoContent yields a 204.
 */
using MapsterMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Iov.EvlaLin.Web.Pages;

public abstract class EvlaLinPageModel : PageModel
{
    protected IMapper ObjectMapper { get; } = new Mapper();

    protected NoContentResult NoContent() => new();
}
