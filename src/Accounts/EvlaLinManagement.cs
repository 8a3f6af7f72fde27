/*
 * Stored row of the EvlaLinManagements table; its property names match the DTOs, so Mapster copies
 * every field by name in both directions.
 */
namespace Zalvotia.Iov.EvlaLin.Accounts;

public class EvlaLinManagement
{
    /// <summary>
    /// Primary key that FindAsync looks up and the list endpoint returns as id.
    /// </summary>
    public Guid Id { get; set; }

    public string Supplier { get; set; }

    public string Server { get; set; }

    public int Port { get; set; }

    public string NodeSource { get; set; }

    public string Account { get; set; }

    public string Password { get; set; }

    public DateTime ExpirationTime { get; set; }

    public string DeviceNo { get; set; }

    public DateTime BindTime { get; set; }

    public int Status { get; set; }
}
