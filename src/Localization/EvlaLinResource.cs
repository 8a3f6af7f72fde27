/*
 * Empty marker type naming the localization resource given to data annotations.
 */
namespace Zalvotia.Iov.EvlaLin.Localization;

public class EvlaLinResource
{
}
