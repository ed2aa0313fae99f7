namespace NORRIRA.Equipment.RohdeSchwarz.Products
{
    using Frames.RohdeSchwarz;
    using global::RohdeSchwarz.API.Mixed;
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Net;
    using System.Runtime.InteropServices;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;

    /// <summary>
    /// A class whose responsibility is to create
    /// a layer above the Scanner SDK which provides to their
    /// API :-
    /// -> Mapping to the new proper status frame that can be relied upon everywhere
    /// -> Add new functionalities to the old scanner API such as start , connect , disconnect
    /// </summary>
    /// <typeparam name="T">Which interface loader to use; mandatory to implement the <see cref="IAppInterfaceLoader"/></typeparam>
    internal class ScanModule<T> : IDisposableImpl, IScanModule
        where T : IAppInterfaceLoader, new()
    {
        #region Private Constants

        /// <summary>
        /// The time in milliseconds until a timeout is thrown.
        /// </summary>
        private const int HasMeasurementStoppedTimeoutInMs = 10000;

        #endregion Private Constants

        /// <summary>
        /// Connects to a scanner the given ip address and on the specified port
        /// </summary>
        /// <param name="status">Contains reference to the status callBack method</param>
        /// <param name="address">Contains the address of the scanner to connect to </param>
        /// <returns>True if connection succeeds</returns>
        public bool Connect(StatusFrame status, IPAddress address)
        {
            bool success = false;
            if (AppInterfaceLoader != null)
            {
                success = AppInterfaceLoader.Connect(status, address);
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader is Null in Connect");
            }

            return success;
        }

        /// <summary>
        /// Disconnects from the scanner
        /// </summary>
        /// <returns> True if the disconnect succeeds</returns>
        public bool Disconnect()
        {
            bool success = false;
            if (AppInterfaceLoader != null)
            {
                success = this.AppInterfaceLoader.Disconnect();
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader is Null in Disconnect");
            }

            return success;
        }

        /// <summary>
        /// Check if the connection between the client and the scanner is intact
        /// </summary>
        /// <returns> True if the connection is established</returns>
        public bool Connected
        {
            get
            {
                bool success = false;
                if (AppInterfaceLoader != null)
                {
                    success = this.AppInterfaceLoader.Connected();
                }
                else
                {
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader is Null in Connected");
                }
                return success;
            }
        }

        /// <summary>
        /// Gets scanner specific version information.
        /// </summary>
        /// <param name="status">Status which holds dataready status callback methods</param>
        /// <returns>Collection of values with the versions of serveral sub entities of the scanner</returns>
        public string GetVersionInformation(StatusFrame status)
        {
            string versionInformation = string.Empty;
            var appInterface = GetAppInterface();
            if (appInterface != null)
            {
                versionInformation = appInterface.GetBasicInterface().GetVersionInformation(status);
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader was null in GetVersionInformation");
            }

            return versionInformation;
        }

        /// <summary>
        /// Gets all receivers connected to the scanner
        /// </summary>
        /// <param name="status">Status which holds dataready status callback methods</param>
        /// <returns>Collection with all receivers connected to the scanner</returns>
        public Collection<Receiver> GetConnectedReceivers(StatusFrame status)
        {
            Collection<Receiver> receivers = new Collection<Receiver>();
            var appInterface = GetAppInterface();
            if (appInterface != null)
            {
                receivers = appInterface.GetBasicInterface().GetConnectedReceivers(status);
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader was null in GetConnectedReceivers");
            }

            return receivers;
        }

        /// <summary>
        /// Start measurement
        /// </summary>
        /// <param name="status">Status which holds dataready status callback methods</param>
        /// <returns>true if no exception occured</returns>
        public bool StartMeasurement(StatusFrame status)
        {
            bool measurementStarted = false;

            var appInterface = this.GetAppInterface();
            if (appInterface != null)
            {
                measurementStarted = appInterface.GetBasicInterface().StartMeasurement(status);
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader was null in StartMeasurement");
            }

            return measurementStarted;
        }

        /// <summary>
        /// Stop measurement 
        /// </summary>
        /// <param name="status">Status which holds dataready status callback methods</param>
        /// <returns>returns true if measurement has stopped</returns>
        public bool StopMeasurement(StatusFrame status)
        {
            bool measurementStopped = false;

            var appInterface = this.GetAppInterface();
            if (appInterface != null)
            {
                appInterface.GetBasicInterface().StopMeasurement(status);
                measurementStopped = appInterface.GetBasicInterface().HasMeasurementStopped(status, HasMeasurementStoppedTimeoutInMs);
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader was null in StopMeasurement");
            }

            return measurementStopped;
        }

        /// <summary>
        /// Register result data callback method
        /// </summary>
        /// <param name="sendFrame">Contains a reference to the callback method</param>
        public void RegisterResultDataListener(Action<ObjectFrame> sendFrame)
        {
            var appInterfaceLoader = this.GetAppInterface();
            if (appInterfaceLoader != null)
            {
                appInterfaceLoader.RegisterResultDataListener(sendFrame);
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader was null in RegisterResultDataListener");
            }
        }

        /// <summary>
        /// Unregister result data callback method
        /// </summary>
        public void UnregisterResultDataListener()
        {
            var appInterfaceLoader = this.GetAppInterface();
            if (appInterfaceLoader != null)
            {
                appInterfaceLoader.UnregisterResultDataListener();
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader was null in UnregisterResultDataListener");
            }
        }

        /// <summary>
        /// Apply settings to the scanner
        /// </summary>
        /// <param name="status">Status which holds dataready status callback methods</param>
        /// <param name="settings">NORRIRA specific settings to the RS Scanner</param>
        /// <returns>True if an exception does not occur</returns>
        public bool ApplySettings(StatusFrame status, INativeScanSettings settings)
        {
            bool settingsApplied = false;
            var appInterface = GetAppInterface();
            if (appInterface != null)
            {
                settingsApplied = appInterface.ApplySettings(status, settings);
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader was null applying settings");
            }

            return settingsApplied;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ScanModule"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Activator.#CreateInstance`1", Justification = "Needs to instansiate dynamic")]
        [SuppressMessage("Microsoft.Design", "CA1062:pro", MessageId = "NORRIRA.Equipment.RohdeSchwarz.Products.ScanModule`1.#GetNativeAppInterfaceType()", Justification = "Needs to instansiate dynamic")]
        internal ScanModule()
        {
            AppInterfaceLoader = new T();
        }

        /// <summary>
        /// This constructor is used for testing and SHOULD not be used for something else.
        /// </summary>
        /// <param name="appInterfaceLoader"></param>
        internal ScanModule(IAppInterfaceLoader appInterfaceLoader)
        {
            this.AppInterfaceLoader = appInterfaceLoader;
        }

        /// <summary>
        /// Returns the IAppInterface
        /// </summary>
        /// <returns>The RS API</returns>
        protected internal IAppInterface GetAppInterface()
        {
            IAppInterface appInterface = null;
            if (AppInterfaceLoader != null)
            {
                appInterface = AppInterfaceLoader.GetAppInterface();
            }
            else
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Error, "AppInterfaceLoader is Null");
            }

            return appInterface;
        }

        /// <summary>
        /// Gets the Appinterfaceloader which is used to initialize the dataready-class.
        /// </summary>
        protected IAppInterfaceLoader AppInterfaceLoader { get; private set; }

        /// <summary>
        /// Deep dispose of all owned foreign resource.
        /// </summary>
        /// <param name="disposing">True if a dispose call, false if a finalize pass.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing && AppInterfaceLoader != null)
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Error, NORRIRA.Core.Trace.TraceEventType.Verbose, "In release()");
                var appInterfaceLoaderDisposable = AppInterfaceLoader as System.IDisposable;
                if (appInterfaceLoaderDisposable != null)
                {
                        appInterfaceLoaderDisposable.Dispose();
                }

                AppInterfaceLoader = null;
            }
        }
    }
}
