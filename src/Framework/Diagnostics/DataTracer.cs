using System.Diagnostics;

namespace Ice.Diagnostics
{
    /// <summary>
    /// What the client proxies write to System.Diagnostics.Trace about each call.
    /// </summary>
    public static class DataTracer
    {
        /// <summary>
        /// When on, each call's operation and parameters are traced.
        /// </summary>
        public static bool TraceVerbose { get; set; }

        /// <summary>
        /// When on with TraceVerbose, each call's return values are traced too.
        /// </summary>
        public static bool ReturnDataVerbose { get; set; }

        /// <summary>
        /// At Info or above, a traced DataSet holds its rows; below, only its schema.
        /// </summary>
        public static TraceSwitch TraceDataSetsSwitch { get; } = new TraceSwitch("TraceDataSets", "How much of a DataSet a call's trace holds");
    }
}
