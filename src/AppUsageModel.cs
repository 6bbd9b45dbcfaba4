/*
 * Plain data record pairing a DtapId string with a Date.
 */
using System;

namespace TORBEDOR.Reporting.AppUsage.Server.Types
{
    public class AppUsageModel
    {
        public string DtapId { get; set; }

        public DateTime Date { get; set; }
    }
}
