/*
 * Same shape as AppUsageModel; the processor takes it as input.
 */
using System;

namespace TORBEDOR.Reporting.AppUsage.Types.Common
{
    public class AppUsagesModel
    {
        public string DtapId { get; set; }

        public DateTime Date { get; set; }
    }
}
