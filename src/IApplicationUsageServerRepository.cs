/*
 * Storage contract for AppUsageModel records: one Add, and GetUsages by a single id, by an id
 * within a date range, or by a list of ids within a range.
 */
using TORBEDOR.Reporting.AppUsage.Server.Types;
using System;
using System.Collections.Generic;

namespace TORBEDOR.Reporting.AppUsage.Server.Interfaces
{
    public interface IApplicationUsageServerRepository
    {
        void Add(AppUsageModel appUsageModel);

        List<AppUsageModel> GetUsages(string dtapId);

        List<AppUsageModel> GetUsages(string dtapId, DateTime fromDate, DateTime toDate);

        List<AppUsageModel> GetUsages(List<string> environmentIds, DateTime fromDate, DateTime toDate);
    }
}
