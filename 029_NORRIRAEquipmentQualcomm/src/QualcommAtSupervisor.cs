/*
 * Supervises an AT port for Qualcomm handlers on top of AtPortSupervisor. It keeps the handler
 * type it should build, and it lets callers change that type through AtHandlerType. Such a change
 * goes through base.CloseAndExecute, so the new type is applied alongside the base's close step.
 * UseAtHandler<T> and UseAtHandlerAsync<T> first select T and then run the caller's action only if
 * the handler they get is a T. CreateAtHandler builds the handler by reflection on the stored
 * type. CreatePortLayer prefers a port layer injected through the constructor and otherwise opens
 * a serial port at 115200 baud.
 */
#define CODE_ANALYSIS
using System;
using Microsoft.Ccr.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Qualcomm
{
    using System.Diagnostics.CodeAnalysis;

    public class QualcommAtSupervisor : AtPortSupervisor<QualcommAtHandler, SerialPortLayer>
    {
        private System.Type atHandlerType;
        private NORRIRA.Equipment.Framework.IPortLayer portLayer;

        /// <summary>
        /// Starts with the base QualcommAtHandler type; the port layer is created later by
        /// CreatePortLayer from portName.
        /// </summary>
        public QualcommAtSupervisor(NORRIRA.DataModel.PortName portName, NORRIRA.Equipment.AT.PortRetainability portRetainability) : base(portName, portRetainability)
        {
            this.atHandlerType = typeof(QualcommAtHandler);
        }
        /// <summary>
        /// The injected layer is returned by CreatePortLayer, so the null port name is never used
        /// to open a serial port.
        /// </summary>
        public QualcommAtSupervisor(NORRIRA.Equipment.Framework.IPortLayer portLayer) : base((PortName)null, PortRetainability.CloseOnRelease /* the files' FreePort: the port is freed when released (guess) */)
        {
            this.atHandlerType = typeof(QualcommAtHandler);
            this.portLayer = portLayer;
        }

        public System.Type AtHandlerType
        {
            get
            {
                return this.atHandlerType;
            }
            set
            {
                System.Func<bool> assign = null;
                AssignHandlerTypeClosure closure = new AssignHandlerTypeClosure();
                closure.value = value;
                closure.owner = this;
                // A null value is also rejected, because Type.IsAssignableFrom returns false for
                // null; the error is traced and the old type stays.
                if (!typeof(QualcommAtHandler).IsAssignableFrom(closure.value))
                {
                    NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Qualcomm, NORRIRA.Core.Trace.TraceEventType.Error, "", new object[0]);
                    return;
                }
                // Setting the current type again is a no-op, so repeated UseAtHandler calls with
                // the same T trigger no close.
                if (closure.value != this.atHandlerType)
                {
                    if (assign == null)
                    {
                        assign = new System.Func<bool>(closure.Assign);
                    }
                    // The field is written only inside Assign, so the new type takes effect when
                    // the base runs that delegate, not on return from this setter.
                    base.CloseAndExecute(assign);
                }
            }
        }
        internal virtual bool UseAtHandler<T>(System.TimeSpan timeout, System.Action<T> action) where T : QualcommAtHandler
        {
            QualcommAtSupervisor.SyncActionClosure<T> anon = new QualcommAtSupervisor.SyncActionClosure<T>();
            anon.action = action;
            // Selects T before delegating, so CreateAtHandler builds a T. For example, calling it
            // with a subclass after using QualcommAtHandler switches the type and goes through
            // CloseAndExecute.
            this.AtHandlerType = typeof(T);
            // The result comes from the base call; if the handler given to the wrapper is not a T,
            // the action is skipped without an error.
            return base.UseAtHandler(timeout, new System.Action<QualcommAtHandler>(anon.Invoke));
        }

        internal bool UseAtHandlerAsync<T>(System.TimeSpan timeout, System.Action<T> action) where T : QualcommAtHandler
        {
            QualcommAtSupervisor.AsyncActionClosure<T> anon = new QualcommAtSupervisor.AsyncActionClosure<T>();
            anon.action = action;
            this.AtHandlerType = typeof(T);
            return base.UseAtHandlerAsync(timeout, new System.Action<QualcommAtHandler>(anon.Invoke));
        }
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Only drops the reference to the injected layer; this class calls no Dispose on
                // it.
                this.portLayer = null;
            }
            base.OnDispose(disposing);
        }

        protected override NORRIRA.Equipment.Qualcomm.AT.QualcommAtHandler CreateAtHandler(IPortLayer portLayer)
        {
            // The handler type needs a public constructor taking the port layer, or
            // Activator.CreateInstance throws MissingMethodException; a result that is not a
            // QualcommAtHandler becomes null through the "as" cast.
            QualcommAtHandler qualcommAtHandler = (this.AtHandlerType != null) ? (Activator.CreateInstance(this.AtHandlerType, new object[]
            {
                portLayer
            }) as QualcommAtHandler) : null;

            if (qualcommAtHandler == null)
            {
                // The null handler is traced and still returned, so the base decides how to handle
                // a failed creation.
                NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Qualcomm, NORRIRA.Core.Trace.TraceEventType.Error, "", new object[0]);
            }
            return qualcommAtHandler;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in base class")]
        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            // The injected layer wins and portName is ignored when one was given; otherwise a new
            // SerialPortLayer is built from the port name.
            return this.portLayer ?? new SerialPortLayer((string)(Term)portName, BaudRate.Baud115200, 1, TimeSpan.Zero, 1024, true, true);
        }

        /// <summary>
        ///  Assign atHandler type and restart at port.
        /// </summary>
        private sealed class AssignHandlerTypeClosure
        {
            public QualcommAtSupervisor owner;
            public System.Type value;

            public AssignHandlerTypeClosure()
            {
            }

            public bool Assign()
            {
                this.owner.atHandlerType = this.value;
                // Always reports success to CloseAndExecute.
                return true;
            }
        }

        /// <summary>
        /// execute given action when AT handler instance fits type
        /// </summary>
        private sealed class SyncActionClosure<T> where T : QualcommAtHandler
        {
            public System.Action<T> action;

            public SyncActionClosure()
            {
            }

            public void Invoke(QualcommAtHandler qualcommAtHandler)
            {
                // The "as" cast filters out handlers of another type, so a handler built before
                // the type change never reaches a delegate that expects T.
                T value = qualcommAtHandler as T;
                if (value != null)
                {
                    this.action(value);
                }
            }
        }

        private sealed class AsyncActionClosure<T> where T : QualcommAtHandler
        {
            public System.Action<T> action;

            public AsyncActionClosure()
            {
            }

            /// <summary>
            /// Same type filter as SyncActionClosure, but passed to the base asynchronous call.
            /// </summary>
            public void Invoke(QualcommAtHandler qualcommAtHandler)
            {
                T value = qualcommAtHandler as T;
                if (value != null)
                {
                    this.action(value);
                }
            }
        }
    }
}
