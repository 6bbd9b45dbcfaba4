/*
 * Contract that turns a received AppUsagesModel into the AppUsageModel the server keeps.
 */
using TORBEDOR.Reporting.AppUsage.Server.Types;
using TORBEDOR.Reporting.AppUsage.Types.Common;

namespace TORBEDOR.Reporting.AppUsage.Server.Interfaces
{
    public interface IAppUsageDataProcessor
    {
        AppUsageModel ProcessData(AppUsagesModel appUsagesModel);
    }
}
