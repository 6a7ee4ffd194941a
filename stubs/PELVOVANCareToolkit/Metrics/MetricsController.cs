// Stand-in for PELVOVANCareToolkit's MetricsController: the usage-metrics service can't be had
// here, so each item is written as one line to Trace.
using System.Diagnostics;

namespace PELVOVANCareToolkit.Metrics
{
    public static class MetricsController
    {
        public static void LogItem(string source, string id, string action)
        {
            Trace.WriteLine(source + " " + id + " " + action);
        }
    }
}
