/*
 * Marker interface with no members, so it requires nothing of implementers.
 */
namespace TORBEDOR.Reporting.AppUsage.Server.Interfaces
{
    public interface IAppUsageServer
    {
    }
}
