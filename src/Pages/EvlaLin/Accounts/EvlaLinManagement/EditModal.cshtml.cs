/*
 * Backs the edit modal across two requests: the GET loads the record by Id through the service and
 * maps it into ViewModel to fill the form, and the POST maps the edited ViewModel back to a DTO
 * and calls UpdateAsync with that same Id.
 */
using Zalvotia.Iov.EvlaLin.Accounts;
using Zalvotia.Iov.EvlaLin.Accounts.Dtos;
using Zalvotia.Iov.EvlaLin.Web.Pages.EvlaLin.Accounts.EvlaLinManagement.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Iov.EvlaLin.Web.Pages.EvlaLin.Accounts.EvlaLinManagement;

public class EditModalModel : EvlaLinPageModel
{
    private readonly IEvlaLinManagementAppService _service;

    /// <summary>
    /// SupportsGet lets Id bind on the GET request as well, and HiddenInput marks it to be rendered
    /// as a hidden field so the POST can carry it back.
    /// </summary>
    [BindProperty(SupportsGet =true)]
    [HiddenInput]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditEvlaLinManagementViewModel ViewModel { get; set; }

    public EditModalModel(
        IEvlaLinManagementAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<EvlaLinManagementDto,CreateEditEvlaLinManagementViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditEvlaLinManagementViewModel, CreateUpdateEvlaLinManagementDto>(ViewModel);
        await _service.UpdateAsync(Id,dto);
        return NoContent();
    }
}
