namespace NORRIRA.Equipment.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Threading;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.DataGenerator;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Equipment.Framework.Configuration;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implements the detector that, detects and handles communication with the simulator equipment.
    /// </summary>
    public abstract class SimulatorDetector : PeriodicDetector
    {
        #region Private data members

        /// <summary>
        /// Specifies the communication timeout for sending data to an equipment.
        /// </summary>
        private const int CommunicationTimeout = 3000;
        /// <summary>
        /// Specifies the detection interval for incremental detection of the equipment.
        /// </summary>
        private const int DetectionInterval = 5000;
        /// <summary>
        /// Specifies the idenfication of an infinite polling interval.
        /// </summary>
        private const int InfiniteInteval = -1;

        /// <summary>
        /// The SIM card family.
        /// </summary>
        private Identity family;
        /// <summary>
        /// The communication port for the equipment.
        /// </summary>
        private int communicationPort;
        /// <summary>
        /// The equipment descriptor that describes our equipment.
        /// </summary>
        private EquipmentDescriptor equipmentDescriptor;

        /// <summary>
        /// Holds simulator equipment settings.
        /// </summary>
        private SimulatorConfigurationSection settings = SimulatorConfigurationSection.CreateSimulatorSettings();
        private static bool AllDetected { get; set; }
        #endregion

        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulatorDetector"/> class.
        /// </summary>
        protected SimulatorDetector(Identity family, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(DetectionInterval, enhancedDetectorInformation)
        {
            this.family = family;
        }

        #endregion

        #region Overridden functions

        protected override void OnRedetect()
        {
            OnRefresh();
        }

        protected override void OnRefresh()
        {
            AllDetected = false;
            Detected = false;
            this.Interval = DetectionInterval;
        }

        protected abstract EquipmentDescriptor OnUpdateEquipmentDescriptor(EquipmentDescriptor descriptor, string remoteAddress, int remotePort);

        #endregion

        #region Private functions
        /// <summary>
        /// Returns the adapter description of the first operational ethernet network interface.
        /// </summary>
        protected static string NetworkInterfaceDescription
        {
            get
            {
                string description = string.Empty;

                var networkInterface = NetworkInterface.GetAllNetworkInterfaces().Where(
                    ni =>
                    {
                        if (ni.OperationalStatus == OperationalStatus.Up)
                        {
                            if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                                ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet3Megabit ||
                                ni.NetworkInterfaceType == NetworkInterfaceType.FastEthernetFx ||
                                ni.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT ||
                                ni.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet)
                            {
                                return true;
                            }
                        }

                        return false;
                    }).FirstOrDefault();

                if (networkInterface != null)
                    description = networkInterface.Description;

                return description;
            }
        }

        /// <summary>
        /// Opens the specified socket and connects to the device.
        /// </summary>
        /// <param name="socket">The socket used to connect.</param>
        /// <param name="endPoint">The network endpoint</param>
        /// <returns>True; if it is possible to connect to the device, and false otherwise.</returns>
        private static Boolean Connect(Socket socket, IPEndPoint endPoint)
        {
            Boolean success = false;

            using (SocketAsyncEventArgs connectEventArgs = new SocketAsyncEventArgs())
            {
                connectEventArgs.RemoteEndPoint = endPoint;
                connectEventArgs.UserToken = socket;

                success = HandleCommunication(socket.ConnectAsync, connectEventArgs);
            }

            return success;
        }

        private static bool HandleCommunication(Func<SocketAsyncEventArgs, Boolean> asyncOperation, SocketAsyncEventArgs eventArg)
        {
            Boolean success = true;

            ManualResetEvent completed = new ManualResetEvent(false);
            eventArg.Completed += ((o, s) => { completed.Set(); });

            // execute the communication operation
            success &= asyncOperation(eventArg);

            // wait for transfer to complete
            success &= completed.WaitOne(CommunicationTimeout, false);

            return success;
        }
        /// <summary>
        /// Occurs when a connection to the simulator has been established.
        /// </summary>
        /// <param name="socket">The socket used to connect to the simulator.</param>
        /// <returns>True if a communication port was assigned; otherwise false.</returns>
        private bool HandlePortAssignment(Socket socket)
        {
            Boolean success = true;

            // Write data generator setup
            using (SocketAsyncEventArgs writeSetupEventArg = new SocketAsyncEventArgs())
            {
                var dataGenerator = new DataGeneratorSetupRequest(this.family.ToString());

                // Augment the event-arguments to hold setup request data
                var setupBuffer = dataGenerator.ToByteArray();
                writeSetupEventArg.SetBuffer(setupBuffer, 0, setupBuffer.Length);

                success &= HandleCommunication(socket.SendAsync, writeSetupEventArg);
            }

            // Read data generator information
            using (SocketAsyncEventArgs readInfoEventArg = new SocketAsyncEventArgs())
            {
                // Augment the read event-arguments to hold information response data
                var informationBuffer = new byte[socket.ReceiveBufferSize];
                readInfoEventArg.SetBuffer(informationBuffer, 0, informationBuffer.Length);

                success &= HandleCommunication(socket.ReceiveAsync, readInfoEventArg);

                var response = readInfoEventArg.Buffer.ToDataGeneratorOperation() as DataGeneratorPortAssignmentResponse;

                if (response != null)
                {
                    if (response.StatusCode != DataGeneratorStatusCode.RejectedSlotOccupied)
                    {
                        // Store the communication port
                        communicationPort = response.PortNumber;
                    }
                    else
                    {
                        AllDetected = true;
                        success = false;
                    }
                }

            }
            return success;
        }

        #endregion

        protected override IEnumerator<ITask> OnDetect()
        {
            Tracer.Write(TraceCategory.Equipment,
                TraceEventType.Verbose,
                "Simulator detection started");

            if (!AllDetected)
            {
                // Get settings from the configuration section
                var port = int.Parse(settings.RemotePort);
                var success = true;
                var ipAddress = IPAddress.Parse(settings.RemoteIpAddress);

                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    success &= SimulatorDetector.Connect(socket, new IPEndPoint(ipAddress, port));

                    if (success)
                    {
                        success &= HandlePortAssignment(socket);
                    }
                }

                if (!success && AllDetected == true)
                {
                    Tracer.Write(TraceCategory.Equipment,
                        TraceEventType.Verbose,
                        "All simulator ports assigned");
                }
                else if (success && this.Detected == false)
                {
                    // Build detect descriptor
                    equipmentDescriptor = new EquipmentDescriptor();

                    // Write additional field information to descriptor
                    OnUpdateEquipmentDescriptor(equipmentDescriptor, settings.RemoteIpAddress, communicationPort);

                    // We are connected to the simulator;
                    DetectionChange(DetectStatus.Attached, equipmentDescriptor);
                }
            }

            Tracer.Write(TraceCategory.Equipment, 
                TraceEventType.Verbose,
                "Simulator detection finished");

            yield break;
        }

    }
}
