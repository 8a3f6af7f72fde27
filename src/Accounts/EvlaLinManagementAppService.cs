/*
 * Reads and writes managed account rows through the EF Core context and converts between entity
 * and DTOs with Mapster's Adapt. Get and Update both go through FindAsync, so an unknown id throws
 * KeyNotFoundException instead of yielding null.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Iov.EvlaLin.Accounts.Dtos;
using Zalvotia.Iov.EvlaLin.EntityFrameworkCore;

namespace Zalvotia.Iov.EvlaLin.Accounts;

public class EvlaLinManagementAppService : IEvlaLinManagementAppService
{
    private readonly EvlaLinDbContext _dbContext;

    public EvlaLinManagementAppService(EvlaLinDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<List<EvlaLinManagementDto>> GetListAsync() =>
        (await _dbContext.EvlaLinManagements.ToListAsync()).Adapt<List<EvlaLinManagementDto>>();

    public async Task<EvlaLinManagementDto> GetAsync(Guid id) => (await FindAsync(id)).Adapt<EvlaLinManagementDto>();

    public async Task CreateAsync(CreateUpdateEvlaLinManagementDto input)
    {
        // The mapped entity's Id stays Guid.Empty; EF Core generates a Guid key when the entity is
        // added.
        _dbContext.Add(input.Adapt<EvlaLinManagement>());
        await _dbContext.SaveChangesAsync();
    }

    public async Task UpdateAsync(Guid id, CreateUpdateEvlaLinManagementDto input)
    {
        // Adapt with a destination writes into the tracked entity, so SaveChangesAsync sees the
        // edits; Id is kept because the input has none.
        input.Adapt(await FindAsync(id));
        await _dbContext.SaveChangesAsync();
    }

    private async Task<EvlaLinManagement> FindAsync(Guid id) =>
        await _dbContext.EvlaLinManagements.FindAsync(id) ?? throw new KeyNotFoundException(id.ToString());
}
