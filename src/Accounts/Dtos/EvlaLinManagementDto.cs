/*
 * Read-side shape: the editable fields plus the stored row's Id.
 */
namespace Zalvotia.Iov.EvlaLin.Accounts.Dtos;

public class EvlaLinManagementDto : CreateUpdateEvlaLinManagementDto
{
    public Guid Id { get; set; }
}
