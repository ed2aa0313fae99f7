namespace NORRIRA.Equipment.Framework
{
    using System;
    using System.Timers;
    using System.Collections.Generic;
    using System.IO.Ports;
    using Microsoft.Ccr.Core;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Resources.Equipment;

    /// <summary>
    /// Represents a detector of a service provider device.
    /// </summary>
    public abstract class Detector : IDetector, IDisposable
    {
        #region Fields

        /// <summary>
        /// Indicates whether the detector has been initialized.
        /// </summary>
        private bool m_bInitialized = false;

        /// <summary>
        /// Backs the Family property.
        /// </summary>
        private string m_strFamily;

        /// <summary>
        /// Backs the FriendlyName property.
        /// </summary>
        private string m_strFriendlyName;

        /// <summary>
        /// Backs the Disposed property.
        /// </summary>
        private Boolean m_bDisposed = false;

        /// <summary>
        /// Backs the DetectionCanceled property.
        /// </summary>
        private Boolean m_bDetectionCanceled = false;

        /// <summary>
        /// Backs the Queue property.
        /// </summary>
        private DispatcherQueue m_queue;

        /// <summary>
        /// Backs the Ports property.
        /// </summary>
        private DetectorPorts m_ports;

        /// <summary>
        /// Backs the EnhancedDetectorInformation property.
        /// </summary>
        private IEnhancedDetectorInformation m_enhancedDetectorInformation;

        /// <summary>
        /// Indicates the Family property name.
        /// </summary>
        public const String FamilyPropertyName = @"Family";

        /// <summary>
        /// Indicates the FriendlyName property name.
        /// </summary>
        public const String FriendlyNamePropertyName = @"FriendlyName";

        #endregion

        #region Enums

        /// <summary>
        /// Enumerates the commands for the detect port.
        /// </summary>
        protected enum DetectionCommand
        {
            /// <summary>
            /// Indicates that the information of the device needs to be refreshed.
            /// </summary>
            Refresh,

            /// <summary>
            /// Indicates that the detector needs to be re-initialized.
            /// </summary>
            Redetect
        }

        #endregion

        #region Port set

        /// <summary>
        /// Provides facilities for ports to exchange information with a detector.
        /// </summary>
        protected class DetectorPorts : PortSet<DetectionResult, DetectionInformation, DateTime, DetectionCommand>
        {
            #region Fields

            /// <summary>
            /// Backs the ResponseHandler property.
            /// </summary>
            private Action<DetectionInformation> m_responseHandler;

            #endregion

            #region Constructor

            /// <summary>
            /// Initializes a new instance of the DetectorPorts class.
            /// </summary>
            public DetectorPorts()
                : base()
            {
                // Creates the default handler.
                this.ResponseHandler = new Action<DetectionInformation>(info =>
                {
                    // Do nothing.
                });
            }

            #endregion

            #region Properties

            /// <summary>
            /// Gets or sets the response handler.
            /// </summary>
            public Action<DetectionInformation> ResponseHandler
            {
                get
                {
                    return m_responseHandler;
                }

                set
                {
                    m_responseHandler = value;
                }
            }

            #endregion
        }

        #endregion

        #region Core methods

        /// <summary>
        /// Starts the detection of service providers against the specified device.
        /// </summary>
        /// <param name="deviceInformation">Indicates the device to test.</param>
        /// <param name="responseHandler">Indicates the response handler.</param>
        /// <exception cref="ArgumentNullException">deviceInformation is null.</exception>
        /// <remarks>This is an asynchronous method.</remarks>
        public virtual void StartDetection(DeviceInformation deviceInformation, Action<DetectionInformation> responseHandler)
        {
            if (deviceInformation == null)
                throw new ArgumentNullException(Resources.DeviceInformationNullExceptionMessage, Resources.DeviceInformationNullExceptionMessage);

            if (!m_bInitialized)
            {
                this.Queue = DispatcherFactory.Instance.CreateQueue();

                // Activates the detector.
                this.ActivateDetector(this.Queue, this.Ports);

                m_bInitialized = true;
            }

            // Passes in the response handler.
            this.Ports.ResponseHandler = responseHandler;

            // Creates the container for detection information.
            var detectionInformation = new DetectionInformation(deviceInformation);

            // Posts the wake-up message.
            CCRPortExtension.CausalitySafePost(() => { this.Ports.Post(detectionInformation); });
        }

        /// <summary>
        /// Stops the detection.
        /// </summary>
        /// <remarks>This is an asynchronous method.</remarks>
        public void StopDetection()
        {
            // Notifies the detect method of the cancellation.
            CCRPortExtension.CausalitySafePost(() => { this.Ports.Post(DetectionResult.Canceled); });
        }

        #endregion

        #region Abstract methods

        /// <summary>
        /// Performs the detection against a device.
        /// </summary>
        /// <param name="deviceInformation">Indicates the device to be detected.</param>
        /// <param name="responsePort">Passes in an equipment descriptor describing the service provider by this mean.</param>
        protected abstract IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort);

        #endregion

        #region IDetector Members

        /// <summary>
        /// Gets a string identifying the Vendor/Family a service provider. For example, CDMA.
        /// </summary>
        public string Family
        {
            get
            {
                return m_strFamily;
            }
            set
            {
                m_strFamily = value;
            }
        }

        /// <summary>
        /// Gets the user friendly name to be displayed to identify the service provider.
        /// </summary>
        public string FriendlyName
        {
            get
            {
                return m_strFriendlyName;
            }
            set
            {
                m_strFriendlyName = value;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Determines if the detector of the specified type supports detection on the device of the specified type.
        /// </summary>
        /// <param name="theObject">Indicates the type of the detector.</param>
        /// <param name="theType">Indicates the type of the device.</param>
        /// <returns>Indicates if the detector of the specified type supports detection on the device of the specified type.</returns>
        public static Boolean IsDetectorType(Type theObject, Type theType)
        {
            if (theType == null)
                throw new ArgumentNullException(Resources.DeviceInformationNullExceptionMessage);

            Boolean bResult = false;

            if (theType.IsAssignableFrom(theObject))
                bResult = true;

            return bResult;
        }

        /// <summary>
        /// Converts the detector to a presentation string.
        /// </summary>
        /// <returns>A presentation string.</returns>
        public override string ToString()
        {
            if (String.IsNullOrEmpty(this.FriendlyName))
                return this.Family;
            else
                return this.FriendlyName;
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Detector class.
        /// </summary>
        protected Detector(IEnhancedDetectorInformation enhancedDetectorInformation)
        {
            this.Ports = new DetectorPorts();
            this.Family = String.Empty;
            this.FriendlyName = String.Empty;
            this.EnhancedDetectorInformation = enhancedDetectorInformation;
        }

        /// <summary>
        /// Initializes a new instance of the Detector class.
        /// Serializer requires a default constructor.
        /// </summary>
        protected Detector()
            : this(null)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets whether the current detector has been disposed.
        /// </summary>
        protected Boolean Disposed
        {
            get
            {
                return m_bDisposed;
            }
            set
            {
                m_bDisposed = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the detection has been canceled.
        /// </summary>
        protected Boolean DetectionCanceled
        {
            get
            {
                return m_bDetectionCanceled;
            }
            private set
            {
                m_bDetectionCanceled = value;
            }
        }

        /// <summary>
        /// Gets the message loop's dispatcher queue.
        /// </summary>
        protected DispatcherQueue Queue
        {
            get
            {
                return m_queue;
            }
            private set
            {
                m_queue = value;
            }
        }

        /// <summary>
        /// Gets the ports.
        /// </summary>
        protected DetectorPorts Ports
        {
            get
            {
                return m_ports;
            }
            private set
            {
                m_ports = value;
            }
        }

        #endregion

        /// <summary>
        /// Activates the specified detector.
        /// </summary>
        /// <param name="queue">Indicates the dispatcher queue the detector uses.</param>
        /// <param name="ports">Passes in ports for communication.</param>
        protected virtual void ActivateDetector(DispatcherQueue queue, DetectorPorts ports)
        {
            // Initializes the interleaves.
            Arbiter.Activate
                (queue,
                new ITask[]{
                Arbiter.Interleave
                    (new TeardownReceiverGroup
                        (Arbiter.Receive<DetectionResult>(false, ports, CancelDetection, new Predicate<DetectionResult>(result => DetectionCanceled))),
                     new ExclusiveReceiverGroup(),
                     new ConcurrentReceiverGroup
                        (Arbiter.Receive<DetectionResult>(false, ports, CancelDetection, new Predicate<DetectionResult>(result => !DetectionCanceled)),
                         Arbiter.ReceiveWithIterator<DetectionInformation>(true, ports, Detect)))});
        }

        /// <summary>
        /// Performs the detection against a device.
        /// </summary>
        /// <param name="detectionInformation">Passes in the device information and response handler.</param>
        /// <param name="responseHandler">Passes in a delegate for responding to the detection.</param>
        protected virtual IEnumerator<ITask> PerformDetect(DetectionInformation detectionInformation, Action<DetectionInformation> responseHandler)
        {
            var equipmentDescriptorPort = new Port<EquipmentDescriptor>();
            var exceptionPort = new Port<Exception>();
            var causality = new Microsoft.Ccr.Core.Causality((Guid.NewGuid()).ToString(), exceptionPort);

            // Handles the causality.
            DispatcherHelper.AddCausality(causality);

            // Runs the detection.
            yield return new IterativeTask<DeviceInformation, Port<EquipmentDescriptor>>(detectionInformation.DeviceInformation, equipmentDescriptorPort, this.OnDetect);

            // Blocks until the equipment descriptor is sent back or the detection fails.
            yield return Arbiter.Choice
                (Arbiter.Receive<EquipmentDescriptor>
                    (false, equipmentDescriptorPort,
                        equipmentDescriptor =>
                    {
                        if (!this.DetectionCanceled)
                        {
                            if (equipmentDescriptor == null)
                            {
                                // Notifies the response handler.
                                responseHandler(detectionInformation);
                            }
                            else
                            {
                                // Updates the framework-generated detector for associating a device with a service provider.
                                if (this.EnhancedDetectorInformation != null)
                                    this.EnhancedDetectorInformation.UpdateDescriptor((ServiceProviderDescriptor)equipmentDescriptor);

                                detectionInformation.EquipmentDescriptor = equipmentDescriptor;
                                detectionInformation.DetectionResult = DetectionResult.Detected;

                                // Notifies the response handler.
                                responseHandler(detectionInformation);
                            }
                        }
                        else
                        {
                            //
                            // For troubleshooting in the field.
                            //

                            Tracer.Write
                                (TraceCategory.Business, TraceEventType.Verbose,
                                String.Format(
                                    Resources.OnDetectCanceledTraceMessage,
                                    detectionInformation.DeviceInformation.DeviceId,
                                    detectionInformation.DeviceInformation.LocationPaths,
                                    detectionInformation.DeviceInformation.Vendor,
                                    detectionInformation.DeviceInformation.Product,
                                    detectionInformation.DeviceInformation.Family));
                        }
                    }),
                Arbiter.Receive<Exception>
                    (false, exceptionPort,
                        ex =>
                    {
                        Tracer.Write(TraceCategory.Business, TraceEventType.Error, Resources.OnDetectFailedTraceMessage, detectionInformation.DeviceInformation.DeviceId, ex.ToString());

                        // Notifies the response handler.
                        responseHandler(detectionInformation);
                    }));

            // Handles the causality.
            DispatcherHelper.RemoveCausality(causality);
        }

        /// <summary>
        /// Performs other disposable logic.
        /// </summary>
        /// <param name="disposing">Indicates whether the object is being disposed.</param>
        protected virtual void OnDispose(Boolean disposing)
        {
            // Does nothing.
        }

        /// <summary>
        /// Disposes the detector.
        /// </summary>
        /// <param name="disposing">Indicates whether the object is being disposed.</param>
        protected virtual void Dispose(Boolean disposing)
        {
            if (!this.Disposed)
            {
                try
                {
                    if (disposing)
                    {
                        this.StopDetection();

                        this.OnDispose(disposing);

                        if (this.Queue != null)
                            this.Queue.Dispose();
                    }
                    else
                    {
                        this.OnDispose(disposing);
                    }
                }
                finally
                {
                    this.Disposed = true;
                }
            }
        }

        /// <summary>
        /// Cancels the detection.
        /// </summary>
        /// <param name="result">Indicates whether the detection has been canceled or not.</param>
        protected void CancelDetection(DetectionResult result)
        {
            // Checks whether the detection has been canceled or not.
            var nextAction = (Action)null;

            if (!this.DetectionCanceled)
            {
                // Notifies the response handler.
                this.Ports.ResponseHandler(new DetectionInformation(result));

                // Sets the cancellation.
                this.DetectionCanceled = true;

                // Sends the detection result again.
                nextAction = () => { this.Ports.Post(result); };
            }

            // Executes the next action.
            if (nextAction != null)
                CCRPortExtension.CausalitySafePost(nextAction);
        }

        /// <summary>
        /// Detects a service provider against the specified device.
        /// </summary>
        /// <param name="detectionInformation">Indicates the device to be detected.</param>
        private IEnumerator<ITask> Detect(DetectionInformation detectionInformation)
        {
            // Assumes a failure until a service provider is detected.
            detectionInformation.DetectionResult = DetectionResult.Failed;

            // Resets the state.
            this.DetectionCanceled = false;

            // Performs the detection.
            yield return new IterativeTask<DetectionInformation, Action<DetectionInformation>>(
                    detectionInformation,
                    Ports.ResponseHandler,
                    this.PerformDetect);
        }

        #region Persist Member

        /// <summary>
        /// Gets or sets the enhanced detector information.
        /// </summary>
        private IEnhancedDetectorInformation EnhancedDetectorInformation
        {
            get
            {
                return m_enhancedDetectorInformation;
            }
            set
            {
                m_enhancedDetectorInformation = value;
            }
        }

        #endregion
    }
}
