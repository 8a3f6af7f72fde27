namespace Zalvotia.Iov.EvlaLin.Web.Menus;

public class EvlaLinMenus
{
    public const string Prefix = "EvlaLin";
    /// <summary>
    /// The name is built from Prefix, giving "EvlaLin.EvlaLinManagement", so changing Prefix
    /// renames this item too.
    /// </summary>
    public const string EvlaLinManagement = Prefix + ".EvlaLinManagement";
}
