using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using System.Reflection;
using System.Threading;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Synchronization
{
    /// <summary>
    /// An extension of <see cref="Microsoft.Ccr.Core.Dispatcher"/>.
    /// </summary>
    /// <remarks>
    /// Circumvent <see cref="Microsoft.Ccr.Core.Dispatcher"/> defects.
    /// 1) <see cref="Microsoft.Ccr.Core.Dispatcher.RemoveCausality"/> has no effect and bugy.
    /// 2) <see cref="Microsoft.Ccr.Core.Dispatcher.AddCausality"/> is not consistent when exception occurred.
    /// </remarks>
    public static class DispatcherHelper
    {
        /// <summary>
        /// Removes the specified <see cref="Microsoft.Ccr.Core.ICausality"/> instance has been added previously.
        /// </summary>
        /// <param name="causality">The <see cref="Microsoft.Ccr.Core.ICausality"/> instance to be removed.</param>
        /// <returns><c>True</c> if <paramref name="causality"/> is non-null and removed or <c>False</c> otherwise.</returns>
        public static Boolean RemoveCausality(ICausality causality)
        {
            Boolean removed = false;
            try
            {
                removed = Dispatcher.RemoveCausality(causality);
                FixCausalityTableBug();
            }
            catch (NullReferenceException ex)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, Properties.Strings.ErrorRemoveCausality, ex.ToString());
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, Properties.Strings.ErrorUnknown, ex.ToString());
            }

            return removed;
        }

        /// <summary>
        /// Adds a new (or reactivates an existing) <see cref="Microsoft.Ccr.Core.ICausality"/> instance.
        /// </summary>
        /// <param name="causality">The <see cref="Microsoft.Ccr.Core.ICausality"/> instance to be added.</param>
        public static void AddCausality(ICausality causality)
        {
            try
            {
                Dispatcher.AddCausality(causality);
            }
            catch (ArgumentException ex) 
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, Properties.Strings.ErrorAddCausality, ex.ToString());
            }
        }

        private static void FixCausalityTableBug()
        {
            FieldInfo threadCausalityTableFieldInfo = typeof(Dispatcher).GetField("_threadCausalityTables", BindingFlags.NonPublic | BindingFlags.Static);
            IDictionary threadCausalityTable = threadCausalityTableFieldInfo.GetValue(null) as IDictionary;
            Object causalityTable = threadCausalityTable[Thread.CurrentThread.ManagedThreadId];
            if (causalityTable == null)
                return;
            FieldInfo recentCausalityTableFieldInfo = causalityTable.GetType().GetField("_recentLookup", BindingFlags.NonPublic | BindingFlags.Instance);
            if (recentCausalityTableFieldInfo.GetValue(causalityTable) == null)
            {
                FieldInfo entriesFieldInfo = causalityTable.GetType().GetField("_entries", BindingFlags.NonPublic | BindingFlags.Instance);
                entriesFieldInfo.SetValue(causalityTable, null);
            }
        }
    }
}
