/*
 * Contract that the list endpoint in Program resolves per request; Get and Update throw for
 * unknown ids in the shown implementation.
 */
using Zalvotia.Iov.EvlaLin.Accounts.Dtos;

namespace Zalvotia.Iov.EvlaLin.Accounts;

public interface IEvlaLinManagementAppService
{
    Task<List<EvlaLinManagementDto>> GetListAsync();

    Task<EvlaLinManagementDto> GetAsync(Guid id);

    Task CreateAsync(CreateUpdateEvlaLinManagementDto input);

    Task UpdateAsync(Guid id, CreateUpdateEvlaLinManagementDto input);
}
