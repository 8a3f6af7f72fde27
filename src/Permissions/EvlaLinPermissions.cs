/*
 * Permission name for account management, checked against the granted names.
 */
namespace Zalvotia.Iov.EvlaLin.Permissions;

public static class EvlaLinPermissions
{
    public const string EvlaLinManagement = "EvlaLin.EvlaLinManagement";
}
