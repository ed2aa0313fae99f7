/*
 * Wraps the generic AT port supervisor so that callers can pick which AltairAtHandler subtype is
 * built for the port. The chosen handler type is kept in a field. UseAtHandler and
 * UseAtHandlerAsync set that type from their generic argument before passing work to the base
 * supervisor. The base supervisor then calls back into CreateAtHandler, which instantiates the
 * chosen type over the port layer.
 */
namespace NORRIRA.Equipment.Altair
{
    using System;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Altair.AT;
    using NORRIRA.Equipment.Altair.Port;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;

    internal class AltairAtSupervisor : AtPortSupervisor<AltairAtHandler, AltairSerialPortLayer>
    {
        /// <summary>
        /// Type that CreateAtHandler instantiates; starts as AltairAtHandler and changes only
        /// through the AtHandlerType setter.
        /// </summary>
        private Type atHandlerType;

        public AltairAtSupervisor(PortName portName, PortRetainability portRetainability)
            : base(portName, portRetainability)
        {
            this.atHandlerType = typeof(AltairAtHandler);
        }

        public Type AtHandlerType
        {
            get { return this.atHandlerType; }

            set
            {
                // A null value also lands in the error branch, because IsAssignableFrom returns
                // false for null.
                if (typeof(AltairAtHandler).IsAssignableFrom(value))
                {
                    if (value != this.atHandlerType)
                    {
                        // The type is replaced inside the callback given to CloseAndExecute rather
                        // than assigned directly, and only when it actually differs from the
                        // current one.
                        this.CloseAndExecute(() =>
                        {
                            this.atHandlerType = value;
                            return true;
                        });
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "INVALIDTYPE");
                }
            }
        }

        internal bool UseAtHandler<T>(TimeSpan timeout, Action<T> action) where T : AltairAtHandler
        {
            // Sets the handler type before the base call so that a handler built from now on is a
            // T.
            this.AtHandlerType = typeof(T);

            return base.UseAtHandler(
                timeout,
                altairAtHandler =>
                {
                    // If the handler in use is not a T, the cast yields null and the action is
                    // skipped.
                    T derivedAltairAtHandler = altairAtHandler as T;

                    if (derivedAltairAtHandler != null)
                    {
                        action(derivedAltairAtHandler);
                    }
                });
        }

        internal bool UseAtHandlerAsync<T>(TimeSpan timeout, Action<T> action) where T : AltairAtHandler
        {
            this.AtHandlerType = typeof(T);

            return base.UseAtHandlerAsync(
                timeout,
                altairAtHandler =>
                {
                    T derivedAltairAtHandler = altairAtHandler as T;

                    if (derivedAltairAtHandler != null)
                    {
                        action(derivedAltairAtHandler);
                    }
                });
        }

        protected override AltairAtHandler CreateAtHandler(Framework.IPortLayer portLayer)
        {
            AltairAtHandler altairAtHandler = null;

            if (this.AtHandlerType != null)
            {
                // The chosen type needs a constructor that accepts the port layer; the "as" cast
                // turns any non-AltairAtHandler result into null.
                altairAtHandler = Activator.CreateInstance(this.AtHandlerType, portLayer) as AltairAtHandler;
            }

            if (altairAtHandler == null)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "INVALIDATHANDLER");
            }

            return altairAtHandler;
        }

        protected override Framework.IPortLayer CreatePortLayer(PortName portName)
        {
            Framework.IPortLayer portLayer = null;

            // A null port name yields a null layer without calling the base factory.
            if (portName != null)
            {
                portLayer = base.CreatePortLayer(portName);
            }

            return portLayer;
        }

        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "PORTNOTDYNAMIC");
            base.OnDispose(disposing);
        }
    }
}
