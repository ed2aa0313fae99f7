/*
 * Wraps a region of code in a traced logical operation: the constructor sets the correlation
 * manager's activity id and pushes the category onto its logical operation stack, and Dispose pops
 * that entry again. When the Enterprise Library tracer writer reports tracing enabled,
 * construction starts a stopwatch and writes a start entry, and disposal writes a stop entry with
 * the elapsed seconds. Each entry takes its category from the top of the logical operation stack
 * and its method name from the first stack frame outside this type. If the unmanaged code
 * permission demand fails, neither construction nor disposal touches any tracing state.
 */
using System.Security;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Diagnostics;

namespace NORRIRA.Core.Trace
{
    using System;
    using System.Reflection;
    using NORRIRA.Core.Properties;

    public class ScopeTracer : IDisposable
    {
        /// <summary>
        /// Every entry this class writes uses this fixed priority and event id.
        /// </summary>
        public const TracePriority Priority = TracePriority.Normal;
        public const int EventId = 1;
        public const string StartTitle = "TracerEnter";
        public const string EndTitle = "TracerExit";
        public const string ActivityIdPropertyKey = "TracerActivityId";
        
        /// <summary>
        /// Assigned only when tracing was enabled at construction; the end message reads its
        /// elapsed milliseconds.
        /// </summary>
        private Stopwatch stopwatch;
        /// <summary>
        /// Raw timestamp taken at start and written into the start message, while the end message
        /// takes its own fresh timestamp.
        /// </summary>
        private long tracingStartTicks;
        /// <summary>
        /// Stops a second Dispose from writing another stop entry or popping the logical operation
        /// stack twice.
        /// </summary>
        private bool tracerDisposed;
        /// <summary>
        /// Kept from construction so that Dispose pops the stack only when the constructor pushed
        /// onto it.
        /// </summary>
        private bool tracingAvailable;
        private readonly string activityName;

        public ScopeTracer(TraceCategory category, Guid activityId, string activityName = null)
        {
            // A null name is stored as empty, so both messages get a string in their first format
            // slot.
            this.activityName = activityName ?? string.Empty;

            // Returning here leaves tracingAvailable false, so Dispose only marks the object
            // disposed.
            if (!CheckTracingAvailable())
            {
                return;
            }

            // The id is set before Initialize because the start message reads it back from the
            // correlation manager; it stays set after disposal.
            SetActivityId(activityId);
            this.Initialize(category);
        }

        /// <summary>
        /// Traces a scope under the current activity, or a new one where none is set.
        /// </summary>
        public ScopeTracer(TraceCategory category, string activityName = null)
            : this(category, GetActivityId() == Guid.Empty ? Guid.NewGuid() : GetActivityId(), activityName)
        {
        }

        /// <summary>
        /// Reads Tracer.Writer on every call, so the answer follows the writer's current state at
        /// construction, at each write and at disposal.
        /// </summary>
        public static bool IsTracingEnabled()
        {
            var writer = Tracer.Writer;
            return (writer.IsTracingEnabled());
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Demand throws SecurityException when the permission is missing; that case is caught and
        /// reported as false.
        /// </summary>
        internal static bool IsTracingAvailable()
        {
            var available = false;
            try
            {
                new SecurityPermission(SecurityPermissionFlag.UnmanagedCode).Demand();
                available = true;
            }
            catch (SecurityException)
            {
                // We do not have permission to execute unmanaged code.
                // Do nothing and return false instead of throwing the excecption.
            }

            return available;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && !this.tracerDisposed)
            {
                if (this.tracingAvailable)
                {
                    try
                    {
                        // Whether tracing is enabled is checked again here, so the stop entry
                        // depends on the state at disposal, not at construction.
                        if (IsTracingEnabled())
                        {
                            this.WriteTraceEndMessage(ScopeTracer.EndTitle);
                        }
                    }
                    finally
                    {
                        // Running in finally keeps the logical operation stack balanced for
                        // enclosing scopes even if writing the stop entry throws.
                        try
                        {
                            StopLogicalOperation();
                        }
                        catch (SecurityException)
                        {
                            // No permission to unmanaged code, 
                            // Do nothing so that we do not re-throw exception on Dispose().
                        }
                    }
                }

                // Set even when tracing was unavailable, so repeated Dispose calls do nothing.
                this.tracerDisposed = true;
            }
        }

        private bool CheckTracingAvailable()
        {
            // The assignment inside the return stores the result for Dispose while also handing it
            // to the constructor.
            return (this.tracingAvailable = IsTracingAvailable());
        }

        private void Initialize(TraceCategory category)
        {
            // The category is pushed whether or not tracing is enabled, so the later pop in
            // Dispose always has a matching entry.
            StartLogicalOperation(category);
            if (IsTracingEnabled())
            {
                this.stopwatch = Stopwatch.StartNew();
                this.tracingStartTicks = Stopwatch.GetTimestamp();
                this.WriteTraceStartMessage(ScopeTracer.StartTitle);
            }
        }

        private void WriteTraceStartMessage(string entryTitle)
        {
            string message = string.Format(
                Resources.Culture,
                Resources.StringScopeTracerStartMessage,
                new object[] { this.activityName, GetActivityId(), this.tracingStartTicks });
            this.WriteTraceMessage(message, entryTitle, TraceEventType.Start);
        }

        private void WriteTraceEndMessage(string entryTitle)
        {
            var endtracingtimestamp = Stopwatch.GetTimestamp();
            // Elapsed time comes from the stopwatch, not from the two timestamps.
            decimal secondselapsed = GetSecondsElapsed(this.stopwatch.ElapsedMilliseconds);
            var message = string.Format(
                Resources.Culture,
                Resources.StringScopeTracerEndMessage,
                new object[] { activityName, GetActivityId(), endtracingtimestamp, secondselapsed });
            this.WriteTraceMessage(message, entryTitle, TraceEventType.Stop);
        }

        private void WriteTraceMessage(string message, string entryTitle, TraceEventType eventType)
        {
            var extendedProperties = new Dictionary<string, object>();
            // The category is read from the top of the stack, which is this scope's own entry
            // while no inner scope is still open.
            var tracerEntry = new TraceEntry(
                message, (TraceCategory)PeekLogicalOperationStack(), ScopeTracer.Priority, ScopeTracer.EventId, eventType, entryTitle, extendedProperties);

            if (IsTracingEnabled())
            {
                tracerEntry.ExtendedProperties.Add(Resources.StringTracerMethodName, GetExecutingMethodName());
            }

            var writer = GetWriter();
            writer.Write(tracerEntry);
        }

        /// <summary>
        /// Walks frames from the innermost outward and skips only frames whose declaring type
        /// equals the object's runtime type; if every frame is skipped, "Unknown method" is
        /// returned.
        /// </summary>
        private string GetExecutingMethodName()
        {
            string fullyQualifiedName = "Unknown method";
            StackTrace stackTrace = new StackTrace(false);
            for (int i = 0; i < stackTrace.FrameCount; i++)
            {
                StackFrame frame = stackTrace.GetFrame(i);
                MethodBase method = frame.GetMethod();
                if (method.DeclaringType != this.GetType())
                {
                    fullyQualifiedName = method.DeclaringType.FullName + "." + method.Name;
                    break;
                }
            }

            return fullyQualifiedName;
        }

        private static decimal GetSecondsElapsed(long milliseconds)
        {
            // Milliseconds become seconds, e.g. 1234 ms gives 1.234; rounding to six places does
            // not change a whole number of milliseconds.
            decimal actualsecondselapsed = Convert.ToDecimal(milliseconds) / new decimal(1E3);
            return Math.Round(actualsecondselapsed, 6);
        }

        private static LogWriter GetWriter()
        {
            return Tracer.Writer;
        }

        /// <summary>
        /// The correlation manager keeps the activity id and logical operation stack per logical
        /// call context, so nested tracers on one flow share them.
        /// </summary>
        private static Guid GetActivityId()
        {
            return System.Diagnostics.Trace.CorrelationManager.ActivityId;
        }

        private static Guid SetActivityId(Guid activityId)
        {
            return System.Diagnostics.Trace.CorrelationManager.ActivityId = activityId;
        }

        private static void StartLogicalOperation(TraceCategory category)
        {
            System.Diagnostics.Trace.CorrelationManager.StartLogicalOperation(category);
        }

        private static void StopLogicalOperation()
        {
            System.Diagnostics.Trace.CorrelationManager.StopLogicalOperation();
        }

        private static object PeekLogicalOperationStack()
        {
            return System.Diagnostics.Trace.CorrelationManager.LogicalOperationStack.Peek();
        }
    } // class ScopeTracer
} // namespace NORRIRA.Core.Trace
