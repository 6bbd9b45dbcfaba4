/*
 * Accepts usage batches by converting them through the data processor and storing the result in
 * the repository, and answers usage queries by passing them straight to that repository; the class
 * keeps no state beyond its two injected dependencies.
 */
using TORBEDOR.Reporting.AppUsage.Server.Interfaces;
using TORBEDOR.Reporting.AppUsage.Server.Types;
using TORBEDOR.Reporting.AppUsage.Types.Common;
using System;
using System.Collections.Generic;

namespace TORBEDOR.Reporting.AppUsage.Server
{
    public class AppUsageServer : IAppUsageServer
    {
        private readonly IAppUsageDataProcessor _dataProcessor;
        private readonly IApplicationUsageServerRepository _applicationUsageServerRepository;

        public AppUsageServer(
            IAppUsageDataProcessor dataProcessor,
            IApplicationUsageServerRepository applicationUsageServerRepository)
        {
            _dataProcessor = dataProcessor;
            _applicationUsageServerRepository = applicationUsageServerRepository;
        }

        /// <summary>
        /// Processing runs before Add, so the repository receives the processor's output rather
        /// than the raw model, null or not.
        /// </summary>
        public void Receive(AppUsagesModel appUsagesModel)
        {
            var servermodel = _dataProcessor.ProcessData(appUsagesModel);

            _applicationUsageServerRepository.Add(servermodel);
        }

        public List<AppUsageModel> GetUsages(string dtapId)
        {
            return _applicationUsageServerRepository.GetUsages(dtapId);
        }

        /// <summary>
        /// The date range is handed on unchecked; bounds and inverted ranges are left to the
        /// repository.
        /// </summary>
        public List<AppUsageModel> GetUsages(string dtapId, DateTime fromDate, DateTime toDate)
        {
            return _applicationUsageServerRepository.GetUsages(dtapId, fromDate, toDate);
        }

        public List<AppUsageModel> GetUsages(List<string> environmentIds, DateTime fromDate, DateTime toDate)
        {
            return _applicationUsageServerRepository.GetUsages(environmentIds, fromDate, toDate);
        }
    }
}
