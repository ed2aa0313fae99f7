/*
 * Supervises an AT command port whose handler type can be switched at runtime to MelvovoAtHandler
 * or a subclass. UseAtHandler and UseAtHandlerAsync first set AtHandlerType to the requested T,
 * then let the base supervisor run the action on a handler. CreateAtHandler builds that handler by
 * reflection, passing the port layer as its only constructor argument.
 */
namespace NORRIRA.Equipment.Melvovo {
    using System;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;

    internal class MelvovoAtSupervisor : AtPortSupervisor<MelvovoAtHandler, MelvovoSerialPortLayer> {
        private Type atHandlerType;
        
        public MelvovoAtSupervisor(PortName portName, PortRetainability portRetainability)
            : base(portName, portRetainability) {
            this.atHandlerType = typeof(MelvovoAtHandler);
        }

        /// <summary>
        /// Gets or sets the AT handler type that will be used by the supervisor.
        /// </summary>
        public Type AtHandlerType {
            get {
                return this.atHandlerType;
            }
            set {
                Type newType = value;

                // IsAssignableFrom returns false for null, so a null type is rejected and logged
                // like any type outside the MelvovoAtHandler hierarchy.
                if (typeof(MelvovoAtHandler).IsAssignableFrom(value)) {
                    if (value != this.atHandlerType) {
                        // The new type is stored inside the callback given to CloseAndExecute, so
                        // the swap happens while the port is closed, and the next CreateAtHandler
                        // call uses it.
                        Func<bool> callback = () => {
                            this.atHandlerType = newType;
                            return true;
                        };

                        this.CloseAndExecute(callback);
                    }
                } else {
                    Tracer.Write(TraceCategory.Framework, TraceEventType.Error, "Attempt to change the AtHandlerType to something illegal!");
                }
            }
        }

        internal bool UseAtHandler<T>(TimeSpan timeout, Action<T> action) where T : MelvovoAtHandler {
            this.AtHandlerType = typeof(T);
            return base.UseAtHandler(timeout, (atHandler) => {
                // If the supplied handler is not a T, the action is skipped without notice, but
                // the base call's result is still returned.
                T typedAtHandler = atHandler as T;

                if (typedAtHandler != null) {
                    action(typedAtHandler);
                }
            });
        }

        internal bool UseAtHandlerAsync<T>(TimeSpan timeout, Action<T> action) where T : MelvovoAtHandler {
            this.AtHandlerType = typeof(T);
            return base.UseAtHandlerAsync(timeout, (atHandler) => {
                T typedAtHandler = atHandler as T;

                if (typedAtHandler != null) {
                    action(typedAtHandler);
                }
            });
        }

        protected override MelvovoAtHandler CreateAtHandler(IPortLayer portLayer) {
            MelvovoAtHandler atHandler = null;

            if (this.AtHandlerType != null) {
                // The handler type must have a public constructor taking the port layer; otherwise
                // Activator.CreateInstance throws.
                atHandler = Activator.CreateInstance(this.AtHandlerType, portLayer) as MelvovoAtHandler;
            }

            if (atHandler == null) {
                Tracer.Write(TraceCategory.Framework, TraceEventType.Error, "Cannot create Melvovo At handler, type missing!");
            }

            return atHandler;
        }

        protected override IPortLayer CreatePortLayer(PortName portName) {
            IPortLayer portLayer = null;

            // A null port name gives a null port layer without calling the base method.
            if (portName != null) {
                portLayer = base.CreatePortLayer(portName);
            }

            return portLayer;
        }

        protected override void OnDispose(bool disposing) {
            Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Disposing");
            base.OnDispose(disposing);
        }
    }
}
