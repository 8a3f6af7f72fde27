/*
 * Serves the list page; its GET handler does no work of its own and only awaits an already
 * completed task.
 */
using Zalvotia.Iov.EvlaLin.Accounts;
using Zalvotia.Iov.EvlaLin.Accounts.Dtos;
using Zalvotia.Iov.EvlaLin.Permissions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Iov.EvlaLin.Web.Pages.EvlaLin.Accounts.EvlaLinManagement;

public class IndexModel : EvlaLinPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
