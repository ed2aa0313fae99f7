namespace NORRIRA.Equipment.HiSilicon
{
    using System;
    using Core.Trace;
    using DataModel;
    using NORRIRA.Equipment.HiSilicon.AT;
    using NORRIRA.Equipment.HiSilicon.Port;
    using IdentityRepository;
    using Domain.ServiceModel;
    using Equipment.AT;
    using Equipment.Framework;

    /// <summary>
    /// This class represents a port supervisor handler object for an Galvorio AT channel.
    /// </summary>
    public class HiSiliconAtSupervisor : AtPortSupervisor<HiSiliconAtHandler, HiSiliconSerialPortLayer>
    {
        //Fields
        /// <summary>
        /// This object stores the port type the supervisor shall spawn for processing output from this AT device.
        /// </summary>
        private Type atHandlerType;

        private string atPortNumber;

        #region Configuration

        /// <summary>
        /// This constructor creates a port supervisor handler object for a Galvorio AT channel.
        /// </summary>
        /// <param name="portName">This argument specifies the name of the serial port.</param>
        /// <param name="portRetainability">This argument determines when the supervisor can release the port.</param>
        public HiSiliconAtSupervisor(PortName portName, PortRetainability portRetainability)
            : base(portName, portRetainability)
        {
            this.atHandlerType = typeof(HiSiliconAtHandler);
            this.AtPortNumber = ((Term)portName).ToString();
        }

        #endregion

        #region Properties

        /// <summary>
        /// This property retrieves/stores the type of the AT handler created by this supervisor.
        /// </summary>
        public Type AtHandlerType
        {
            get { return this.atHandlerType; }
            set
            {
                if (typeof(HiSiliconAtHandler).IsAssignableFrom(value))
                {
                    if (value != this.atHandlerType)
                    {
                        this.CloseAndExecute(() => { this.atHandlerType = value; return true; });
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "AT Port layer type parameter must point to type from HiSiliconAtHandler class.");
                }
            }
        }

        /// <summary>
        /// Gets or sets an AT port number.
        /// </summary>
        /// <value>The AT port number</value>
        public string AtPortNumber
        {
            get { return this.atPortNumber; }
            set { this.atPortNumber = value; }
        }

        #endregion

        #region AT handlers

        /// <summary>
        /// Use an AT handler of a known or derived type
        /// </summary>
        /// <typeparam name="T">The expected type of the AT handler.</typeparam>
        /// <param name="timeout">The maximum time taken to execute.</param>
        /// <param name="action">The operation to be performed on the AT handler.</param>
        /// <returns>A boolean indicating whether or not the AT handler was of the expected type.</returns>
        internal bool UseAtHandler<T>(TimeSpan timeout, Action<T> action) where T : HiSiliconAtHandler
        {
            this.AtHandlerType = typeof(T);
            return this.UseAtHandler(timeout, (HiSiliconAtHandler HiSiliconAtHandler) =>
                                                                                    {
                                                                                        T typedHandler = HiSiliconAtHandler as T;
                                                                                        if (typedHandler != null)
                                                                                        {
                                                                                            action(typedHandler);
                                                                                        }
                                                                                    });
        }

        /// <summary>
        /// Use an AT handler of a known or derived type
        /// </summary>
        /// <typeparam name="T">The expected type of the AT handler.</typeparam>
        /// <param name="timeout">The maximum time taken to execute.</param>
        /// <param name="action">The operation to be performed on the AT handler.</param>
        /// <returns>A boolean indicating whether or not the AT handler was of the expected type.</returns>
        internal bool UseAtHandlerAsync<T>(TimeSpan timeout, Action<T> action) where T : HiSiliconAtHandler
        {
            this.AtHandlerType = typeof(T);
            return this.UseAtHandlerAsync(timeout, (HiSiliconAtHandler atHandler) =>
                                                                                {
                                                                                    T typedHandler = atHandler as T;
                                                                                    if (typedHandler != null)
                                                                                    {
                                                                                        action(typedHandler);
                                                                                    }
                                                                                });
        }

        /// <summary>
        /// This method creates the relevant AT handler(sub class of HiSiliconAtHandler) for processing responses from a HiSilicon equipment AT port.
        /// </summary>
        /// <param name="portLayer">This argument specifies the port from which this AT handler will be processing data in streamed format.</param>
        /// <returns>The newly created AT handler object.</returns>
        protected override HiSiliconAtHandler CreateAtHandler(IPortLayer portLayer)
        {
            HiSiliconAtHandler atHandler = null;
            if (this.AtHandlerType != null)
            {
                atHandler = Activator.CreateInstance(this.AtHandlerType, new object[] { portLayer }) as HiSiliconAtHandler;
            }

            if (atHandler == null)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Can't instantiate HiSiliconAtHandler instance.");
            }

            return atHandler;
        }

        #endregion AT handlers

        #region Port layer creation

        /// <summary>
        /// This method will create a port layer processing object that will handle the transport of data between the Serial Port layer and this AT Port Supervisor.
        /// </summary>
        /// <param name="portName">This argument specifies the name of the port through which to communicate with.</param>
        /// <returns>The newly created port layer.</returns>
        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            IPortLayer io = null;

            if (portName != null)
            {
                io = base.CreatePortLayer(portName);
            }

            return io;
        }

        #endregion Port layer creation

        #region Disposal

        /// <summary>
        /// This method is invoked by the base class when disposal is in progress.
        /// </summary>
        /// <param name="disposing">This argument is true if called directly or false if called implicitly via the destructor (finaliser).</param>
        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Dispose.");

            base.OnDispose(disposing);
        }

        #endregion Disposal
    }
}
