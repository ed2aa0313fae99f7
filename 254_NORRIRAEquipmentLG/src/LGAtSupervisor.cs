/*
 * Supervises an AT command port for LG equipment and builds a handler, of a type derived from
 * LgAtHandler that can be changed, over either a port opened by name or a port layer passed in at
 * construction. The generic UseAtHandler methods first set the handler type to T and then hand off
 * to the base class. The caller's action runs only when the handler it supplies is a T. A change
 * of handler type is made through CloseAndExecute, and the injected port layer is disposed here
 * when disposing.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.LG
{
    internal class LGAtSupervisor : AtPortSupervisor<AT.LgAtHandler, SerialPortLayer>
    {
        private Type m_atHandlerType;
        private IPortLayer m_portLayer;

        public LGAtSupervisor(PortName portName, PortRetainability portRetainability)
            : base(portName, portRetainability)
        {
            m_atHandlerType = typeof(AT.LgAtHandler);
        }

        /// <summary>
        /// Passing a null port name makes CreatePortLayer fall back to the supplied layer.
        /// </summary>
        public LGAtSupervisor(IPortLayer portLayer)
            : base(null, PortRetainability.Retained)
        {
            m_atHandlerType = typeof(AT.LgAtHandler);
            m_portLayer = portLayer;
        }

        public Type AtHandlerType
        {
            get { return m_atHandlerType; }
            set
            {
                // A type not derived from LgAtHandler is rejected with an error trace, and the
                // current type is kept.
                if (typeof(AT.LgAtHandler).IsAssignableFrom(value))
                {
                    // Assigning the current type again does nothing, so repeated calls with the
                    // same T never reach CloseAndExecute.
                    if (value != m_atHandlerType)
                    {
                        CloseAndExecute(() =>
                        {
                            m_atHandlerType = value;
                            return true;
                        });
                    }
                }
                else
                    Tracer.Write(TraceCategory.RequestManager, TraceEventType.Error, "NetworkType value not allowed",
                                 new object[0]);
            }
        }

        protected override AT.LgAtHandler CreateAtHandler(IPortLayer portLayer)
        {
            AT.LgAtHandler lgAtHandler = null;
            if (AtHandlerType != null)
            {
                // The type needs a constructor that accepts the port layer; the as cast yields
                // null for anything that is not an LgAtHandler.
                lgAtHandler = Activator.CreateInstance(AtHandlerType, portLayer) as AT.LgAtHandler;
            }
            // A null handler is traced but still returned.
            if (lgAtHandler == null)
                Tracer.Write(TraceCategory.RequestManager, TraceEventType.Error, "AtHandlerType set to a non handler",
                             new object[0]);
            return lgAtHandler;
        }

        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            IPortLayer portLayer = null;
            // A port name takes precedence; without one the injected layer is reused, and with
            // neither the result is null.
            if (portName != null)
                portLayer = base.CreatePortLayer(portName);
            else if (m_portLayer != null)
                portLayer = m_portLayer;

            return portLayer;
        }

        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.RequestManager, TraceEventType.Verbose, "LGAtSupervisor::OnDispose", new object[0]);
            if (disposing)
            {
                // The field is cleared only when the layer was disposable.
                IDisposable disposable = m_portLayer as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                    m_portLayer = null;
                }
            }
            base.OnDispose(disposing);
        }

        internal bool UseAtHandler<T>(TimeSpan timeout, Action<T> action) where T : AT.LgAtHandler
        {
            AtHandlerType = typeof(T);
            return base.UseAtHandler(timeout, lgAtHandler =>
            {
                // When the handler is not a T the action is skipped, but the base result is still
                // returned.
                var t = lgAtHandler as T;
                if (t != null)
                    action(t);
            });
        }

        internal bool UseAtHandlerAsync<T>(TimeSpan timeout, Action<T> action) where T : AT.LgAtHandler
        {
            AtHandlerType = typeof (T);
            return base.UseAtHandlerAsync(timeout, atHandler =>
            {
                var t = atHandler as T;
                if (t != null)
                    action(t);
            });
        }
    }
}
