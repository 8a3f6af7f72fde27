/*
 * Handles the create modal's form post: the form fields bound into ViewModel are mapped to a
 * CreateUpdateEvlaLinManagementDto and passed to the injected service's CreateAsync.
 */
using Zalvotia.Iov.EvlaLin.Accounts;
using Zalvotia.Iov.EvlaLin.Accounts.Dtos;
using Zalvotia.Iov.EvlaLin.Web.Pages.EvlaLin.Accounts.EvlaLinManagement.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Iov.EvlaLin.Web.Pages.EvlaLin.Accounts.EvlaLinManagement;

public class CreateModalModel : EvlaLinPageModel
{
    private readonly IEvlaLinManagementAppService _service;

    [BindProperty]
    public CreateEditEvlaLinManagementViewModel ViewModel { get; set; }

    public CreateModalModel(
        IEvlaLinManagementAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditEvlaLinManagementViewModel, CreateUpdateEvlaLinManagementDto>(ViewModel);
        await _service.CreateAsync(dto);
        // Answers 204 No Content with no page body, so the caller gets only a success status once
        // CreateAsync has finished.
        return NoContent();
    }
}
