using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using NORRIRA.AcuR2Api.Data;
using NORRIRA.AcuR2Api.Messages;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.AcuR2Api.Properties;
using FTD2XX_NET;

namespace NORRIRA.AcuR2Api
{
    public class AcmDevice : IDisposable
    {
        #region Internal Constants ///////////////////////////////////////////////////////////////////////////////////////////////////////

        private const int PortBaudRate = 19200;
        private const int PortLatency = 10; // Millisecs (default is 16ms)
        private const int MaxPipeRetryCount = 10; // number of retry attempts to reset the FTDI device pipes
        private const int MaxTransferSize = 64 * 1024; // USB transfer size
        private const int ReadWriteTimeOut = 5 * 1000; // millisecs
        private const int Retries = 4; // Number of retry attempts to open the FTDI device

        #endregion Internal Constants ////////////////////////////////////////////////////////////////////////////////////////////////////

        #region Class Fields /////////////////////////////////////////////////////////////////////////////////////////////////////////////

        // Used to signal available Rx messages from the ACM device
        private AutoResetEvent ftdiDeviceRxAvailableHandler;

        private FTDI currentFtdiDevice; // null indicates no attached device
        private Thread threadMessagePoller; // worker thread that polls for Rx messages from ACM device
        private Thread threadMessageQueueProcessor; // worker thread that processes the Rx messages received from ACM device and raises events
        private Thread threadMessageQueueProcessorRecording; // worker thread that processes the incoming recording stream separately
        private int messageCounter; // internal message sequence counter
        private volatile bool isRunning;
        private volatile ConcurrentQueue<MessageIdentifier> acmMessageQueues; // queue of Rx messages from ACM device
        private volatile ConcurrentQueue<MessageIdentifier> acmMessageQueuesRecording; // track the recording queue separately

        private EventHandler<PlaybackEventArgs> eventFinishedPlay;
        private EventHandler<RecordingEventArgs> eventRecording;
        private EventHandler<MessageReceivedEventArgs> eventMessageReceived;

        private string serialNumber;
        private FTDI.FT_STATUS openDeviceFTDIStatus;
        private bool disposed;

        #endregion Class Fields //////////////////////////////////////////////////////////////////////////////////////////////////////////

        #region Public Events ////////////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// This event is raised when a previous play command is terminated, either by explicit stop command, by player error, or playback ending locally.
        /// </summary>
        public event EventHandler<PlaybackEventArgs> OnFinishedPlay
        {
            add
            {
                this.eventFinishedPlay += value;
            }
            remove
            {
                this.eventFinishedPlay -= value;
            }
        }

        /// <summary>
        /// This event is raised when the current record session stream audio and control packets are Received.
        /// It is usually assumed that (a.) there is only one active recording stream and (b.) no playback stream in effect at the same time.
        /// </summary>
        public event EventHandler<RecordingEventArgs> OnRecording
        {
            add
            {
                this.eventRecording += value;
            }
            remove
            {
                this.eventRecording -= value;
            }
        }

        /// <summary>
        /// This event is raised when a command response, or an unsolicited Event status response packet is Received.
        /// </summary>
        public event EventHandler<MessageReceivedEventArgs> OnMessageReceived
        {
            add
            {
                this.eventMessageReceived += value;
            }
            remove
            {
                this.eventMessageReceived -= value;
            }
        }

        #endregion Public Events /////////////////////////////////////////////////////////////////////////////////////////////////////////

        #region Public Properties ////////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// The USB device Serial Number assigned by the attached FTDI VCP driver.
        /// This is also the value of the AcmDeviceInfo class property HostDeviceSerialNumber.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
            private set
            {
                this.serialNumber = value;
            }
        }

        /// <summary>
        /// Returns [true] if the device port connection is open, otherwise returns [false].
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return this.currentFtdiDevice != null && this.currentFtdiDevice.IsOpen;
            }
        }

        /// <summary>
        /// internal message sequence counter ("handshaking")
        /// </summary>
        public int CurrentMessageSequence
        {
            get
            {
                return this.messageCounter;             
            }
        }

        /// <summary>
        /// Get FTDI device status property (for debugging or WER purposes)
        /// </summary>
        [CLSCompliant(false)]
        public FTDI.FT_STATUS LastOpenDeviceStatus
        {
            get
            {
                return this.openDeviceFTDIStatus;
            }
            private set
            {
                this.openDeviceFTDIStatus = value;
            }
        }

        #endregion Public Properties /////////////////////////////////////////////////////////////////////////////////////////////////////

        #region Class Methods ////////////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Detects ACM devices available from the VCP device driver.
        /// </summary>
        /// <returns>
        /// returns a (possibly empty) List of UsbDeviceInfo objects;<para/>
        /// 
        /// The List objects contain information both for connected Gardavo ACM devices
        /// and for devices in the Gardavo firmware update state.<para/>
        /// 
        /// This method is best used when keying on connected ACM devices. For some cases,
        /// you may also want to know about Gardavo ACM devices that may be in firmware update mode.
        /// </returns>
        /// 
        /// <remarks>
        /// A monitoring program might occasionally call this method for refreshing available Gardavo devices
        /// either connected to client sensors, or are in firmware mode.
        /// 
        /// Devices are not filtered by product-string attributes as these change
        /// in device firmware. Every device reporting a serial number is listed.
        /// </remarks>
        public static List<UsbDeviceInfo> DetectAvailableDevices()
        {
            List<UsbDeviceInfo> availableDeviceList = new List<UsbDeviceInfo>();

            uint numDevices = 0;
            FTDI ftdiDeviceInfo = new FTDI();

            // Request device count information (fail if error or no devices present)
            FTDI.FT_STATUS ftStatus = ftdiDeviceInfo.GetNumberOfDevices(ref numDevices);

            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.NumDevsFound, numDevices);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.DetectDevCallResult, ftStatus);
            if (ftStatus == FTDI.FT_STATUS.FT_OK && numDevices > 0)
            {
                // List devices
                var ftDeviceList = new FTDI.FT_DEVICE_INFO_NODE[(int)numDevices];

                ftStatus = ftdiDeviceInfo.GetDeviceList(ftDeviceList);

                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.GetDevListResult, ftStatus);
                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    foreach (FTDI.FT_DEVICE_INFO_NODE nextDevice in ftDeviceList)
                    {
                        Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.AcmSerialNum, nextDevice.SerialNumber);
                        if (!string.IsNullOrEmpty(nextDevice.SerialNumber))
                        {
                            availableDeviceList.Add(new UsbDeviceInfo(nextDevice.SerialNumber, nextDevice.Description));
                        }
                    }
                }
            }
            return availableDeviceList;
        }

        #endregion Class Methods /////////////////////////////////////////////////////////////////////////////////////////////////////////

        #region Constructor //////////////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Constructs a connection to an ACM device.
        /// </summary>
        /// <param name="serialNumber">The Host Device Serial Number as assigned by the FTDI driver (the serial number associated with a VCP com port).</param>
        public AcmDevice(string serialNumber)
        {
            this.SerialNumber = serialNumber;
            this.messageCounter = Int32.MinValue;
            this.acmMessageQueues = new ConcurrentQueue<MessageIdentifier>();
            this.acmMessageQueuesRecording = new ConcurrentQueue<MessageIdentifier>();
            this.currentFtdiDevice = new FTDI();
            this.isRunning = false;
        }
        #endregion Constructor ///////////////////////////////////////////////////////////////////////////////////////////////////////////

        #region IDispose Pattern Implementation //////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Dispose the object
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDispose Pattern Implementation ///////////////////////////////////////////////////////////////////////////////////////

        #region Class Methods ////////////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Opens a connection to the ACM device, configures the driver, and starts the polling loop and the message queue threads.
        /// After a failed open attempt the FTDI device is reset before retrying.
        /// </summary>
        /// <returns>
        /// [true]: The device with the requested serial number is now open.<para/>
        /// 
        /// [false]: <para/>
        /// 
        /// 1. The Serial Number could NOT be opened, even with retries.
        /// 2. The device driver could not be configured.
        /// </returns>
        public bool OpenDevice()
        {
            this.LastOpenDeviceStatus = FTDI.FT_STATUS.FT_OTHER_ERROR;

            if (string.IsNullOrEmpty(this.SerialNumber))
            {
                return false;
            }

            // Try to open - may retry a few times, resetting the ACM device after each failed attempt
            for (int retryCount = 0; retryCount < Retries && this.LastOpenDeviceStatus != FTDI.FT_STATUS.FT_OK; retryCount++)
            {
                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.OpenFTDIAttempt, retryCount + 1, Retries);
                this.LastOpenDeviceStatus = this.currentFtdiDevice.OpenBySerialNumber(this.SerialNumber);

                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.ResultBySerialStat, this.LastOpenDeviceStatus);

                if (this.LastOpenDeviceStatus != FTDI.FT_STATUS.FT_OK)
                {
                    Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.ResettingFtdiDevice);
                    FTDI.FT_STATUS resetStatus = this.currentFtdiDevice.ResetDevice();
                    Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.ResetDeviceStatus, resetStatus);
                    Thread.Sleep(1000);
                }
            }

            // All open calls failed
            if (this.LastOpenDeviceStatus != FTDI.FT_STATUS.FT_OK)
            {
                return false;
            }

            this.ftdiDeviceRxAvailableHandler = new AutoResetEvent(false);

            // Get port name from FTDI driver info
            string comPortName;
            FTDI.FT_STATUS ftStatus = this.currentFtdiDevice.GetCOMPort(out comPortName);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.GetCOMPortStat, ftStatus);

            // Set driver baud rate
            FTDI.FT_STATUS ftStatus2 = this.currentFtdiDevice.SetBaudRate(PortBaudRate);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.SetBaudRateStatus, ftStatus2);

            // Set driver data characteristics
            FTDI.FT_STATUS ftStatus3 = this.currentFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8,
                                                                      FTDI.FT_STOP_BITS.FT_STOP_BITS_1,
                                                                      FTDI.FT_PARITY.FT_PARITY_NONE);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.SetDataCharStatus, ftStatus3);

            FTDI.FT_STATUS ftStatus4 = this.currentFtdiDevice.SetResetPipeRetryCount(MaxPipeRetryCount);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.SetPipeRetryCountStatus, ftStatus4);

            // Set driver USB transfer size
            FTDI.FT_STATUS ftStatus5 = this.currentFtdiDevice.InTransferSize(MaxTransferSize);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.FTDISetUSBStatus, ftStatus5);

            // Latency timer; default is 16ms
            FTDI.FT_STATUS ftStatus6 = this.currentFtdiDevice.SetLatency(PortLatency);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, "Set Latency Timer status: {0}", ftStatus6);

            FTDI.FT_STATUS ftStatus7 = this.currentFtdiDevice.SetTimeouts(ReadWriteTimeOut, ReadWriteTimeOut);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.SetTimeoutsStatus, ftStatus7);

            // Rx available handler (event reset automatically after notification sent to WaitOne())
            FTDI.FT_STATUS ftStatus8 = this.currentFtdiDevice.SetEventNotification(FTDI.FT_EVENTS.FT_EVENT_RXCHAR, this.ftdiDeviceRxAvailableHandler);
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.SetEventNotStat, ftStatus8);

            if (ftStatus == FTDI.FT_STATUS.FT_OK &&
                ftStatus2 == FTDI.FT_STATUS.FT_OK &&
                ftStatus3 == FTDI.FT_STATUS.FT_OK &&
                ftStatus4 == FTDI.FT_STATUS.FT_OK &&
                ftStatus5 == FTDI.FT_STATUS.FT_OK &&
                ftStatus6 == FTDI.FT_STATUS.FT_OK &&
                ftStatus7 == FTDI.FT_STATUS.FT_OK &&
                ftStatus8 == FTDI.FT_STATUS.FT_OK)
            {
                this.isRunning = true;

                this.messageCounter = Int32.MinValue;
                this.threadMessagePoller = new Thread(new ThreadStart(this.MessagePolling));
                this.threadMessagePoller.Priority = ThreadPriority.Highest;

                // This just names the thread
                this.threadMessagePoller.Name = Utils.FormatString(Resources.MessagePolling, this.SerialNumber);

                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.StartPollThRead);
                this.threadMessagePoller.Start();

                // Start the main message queue Rx processing thread
                this.threadMessageQueueProcessor = new Thread(new ThreadStart(this.ProcessMessageQueue));
                this.threadMessageQueueProcessor.Priority = ThreadPriority.Highest;
                this.threadMessageQueueProcessor.Name = Utils.FormatString(Resources.ProcMsqQueue, this.SerialNumber);

                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.StartMsgQueueRead);

                // Start message processing queue from ACM device (see ProcessMessageQueue() below)
                this.threadMessageQueueProcessor.Start();
                
                // And launch separate thread for processing recording stream
                this.threadMessageQueueProcessorRecording = new Thread(new ThreadStart(this.ProcessMessageQueueRecording));
                this.threadMessageQueueProcessorRecording.Priority = ThreadPriority.Highest;
                this.threadMessageQueueProcessorRecording.Name = Utils.FormatString(Resources.ProcMsqQueueRecording, this.SerialNumber);

                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.StartRecMsgQueueRead);
                this.threadMessageQueueProcessorRecording.Start();

                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.AcmDeviceOpened);
                return true;
            }

            // Driver setup failed: release the Rx notification event and close the device
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.FtdiSetEventClosed);
            this.ftdiDeviceRxAvailableHandler.Close();

            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.FtdiSetEventDisposed);
            this.ftdiDeviceRxAvailableHandler.Dispose();
            this.ftdiDeviceRxAvailableHandler = null;

            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.SetTimeoutsFailed);
            this.currentFtdiDevice.Close();
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.FtdiDeviceClosed);
            return false; // error return.
        }

        /// <summary>
        /// Closes the connection to the ACM device. Shuts down and joins waiting reader thread. Shuts down work queue
        /// handling threads.
        /// </summary>
        /// <returns>
        /// true == Closed device successfully
        /// false == an error occurred
        /// </returns>
        public bool CloseDevice()
        {
            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.AcmDeviceClosing);

            bool returnStatus = false;
            FTDI.FT_STATUS ftStatus = this.currentFtdiDevice.Close();

            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                returnStatus = true;

                // This is checked in the polling and queue processing threads
                this.isRunning = false;

                try
                {
                    // Don't wait forever on the reader thread
                    if (this.threadMessagePoller != null && this.threadMessagePoller.IsAlive)
                    {
                        if (this.ftdiDeviceRxAvailableHandler != null)
                        {
                            this.ftdiDeviceRxAvailableHandler.Set();
                        }

                        Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.WaitingForExit);
                        if (!this.threadMessagePoller.Join(TimeSpan.FromSeconds(1.0)))
                        {
                            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.ExitTimedOut);
                            this.threadMessagePoller.Abort();
                            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.Aborted);
                        }
                    }
                    this.threadMessagePoller = null;

                    if (this.threadMessageQueueProcessor != null && this.threadMessageQueueProcessor.IsAlive)
                    {
                        // Wake up any waiting message queue processors
                        lock (this.acmMessageQueues)
                        {
                            Monitor.PulseAll(this.acmMessageQueues);
                        }

                        Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.WaitRxMsgQueueExit);
                        if (!this.threadMessageQueueProcessor.Join(TimeSpan.FromSeconds(1.0)))
                        {
                            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RxMsgQueueTimOut);
                            this.threadMessageQueueProcessor.Abort();
                            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RxMsgQueueAborted);
                        }
                    }
                    this.threadMessageQueueProcessor = null;

                    if (this.threadMessageQueueProcessorRecording != null && this.threadMessageQueueProcessorRecording.IsAlive)
                    {
                        // Wake up any waiting message queue processors
                        lock (this.acmMessageQueuesRecording)
                        {
                            Monitor.PulseAll(this.acmMessageQueuesRecording);
                        }

                        Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.WaitRecMsgQueueExit);
                        if (!this.threadMessageQueueProcessorRecording.Join(TimeSpan.FromSeconds(1.0)))
                        {
                            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RecMsgQueueTimOut);
                            this.threadMessageQueueProcessorRecording.Abort();
                            Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RecMsgQueueAborted);
                        }
                    }
                    this.threadMessageQueueProcessorRecording = null;

                    if (this.ftdiDeviceRxAvailableHandler != null)
                    {
                        Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.FtdiSetEventClosed);
                        this.ftdiDeviceRxAvailableHandler.Close();

                        Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.FtdiSetEventDisposed);
                        this.ftdiDeviceRxAvailableHandler.Dispose();
                        this.ftdiDeviceRxAvailableHandler = null;
                    }
                    Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.FtdiDevClosing);
                }
                catch (Exception ex)
                {
                    Tracer.Write(TraceCategory.USB, TraceEventType.Error, Resources.ErrorOnCloseDevice, ex.Message);
                }
                finally
                {
                    if (this.acmMessageQueues.Count > 0)
                    {
                        this.acmMessageQueues = new ConcurrentQueue<MessageIdentifier>();
                    }
                    if(this.acmMessageQueuesRecording.Count > 0)
                    {
                        this.acmMessageQueuesRecording = new ConcurrentQueue<MessageIdentifier>();
                    }
                }
            }
            else
            {
                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.ClosingFTDIDevError);
            }
            return returnStatus;
        }


        /// <summary>
        /// Unconditionally resets the FTDI device; subsequently the firmware.<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool ResetDevice()
        {
            return this.SendCommand(MessageComposer.GetComposer_ResetDevice(this.GetNextMessageSequenceNumber()));
        }

        /// <summary>
        /// Unconditionally resets the FTDI device; subsequently the firmware - Synchronous Version.<para/>
        /// 
        /// This is a synchronous method; it waits for a response up to 
        /// the SendCommand timeout then returns it to this routine.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool ResetDeviceSynchronously()
        {
            return this.SendCommandSynchronously<Boolean>(MessageComposer.GetComposer_ResetDevice(this.GetNextMessageSequenceNumber()));
        }

        /// <summary>
        /// Queries the Gardavo ACM firmware for its version numbers<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool RequestFirmwareVersion()
        {
            return this.SendCommand(MessageComposer.GetComposer_RequestFirmwareVersion(this.GetNextMessageSequenceNumber()));
        }

        /// <summary>
        /// Synchronous firmware version getter
        /// </summary>
        /// <returns>FirmwareVersion object or empty FirmwareVersion object if synchronous access timed-out</returns>
        public FirmwareVersion RequestFirmwareVersionSynchronously()
        {
            FirmwareVersion receivedInfo = this.SendCommandSynchronously<FirmwareVersion>(MessageComposer.GetComposer_RequestFirmwareVersion(this.GetNextMessageSequenceNumber()));
            if (receivedInfo == null)
            {
                receivedInfo = new FirmwareVersion();
            }
            return receivedInfo;
        }

        /// <summary>
        /// Queries the Gardavo ACM firmware for the current firmware timer tick value.<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool RequestTimestamp()
        {
            return this.SendCommand(MessageComposer.GetComposer_RequestTimestamp(this.GetNextMessageSequenceNumber()));
        }

        /// <summary>
        /// Synchronous device timestamp getter - on timeout returns "empty class object".
        /// </summary>
        public DeviceTimeStamp RequestTimestampSynchronously()
        {
            DeviceTimeStamp receivedInfo = this.SendCommandSynchronously<DeviceTimeStamp>(MessageComposer.GetComposer_RequestTimestamp(this.GetNextMessageSequenceNumber()));
            if (receivedInfo == null)
            {
                receivedInfo = new DeviceTimeStamp();
            }
            return receivedInfo;
        }

        /// <summary>
        /// Queries the Gardavo ACM firmware for its audio clip directory.<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool RequestAudioClips()
        {
            return this.SendCommand(MessageComposer.GetComposer_RequestAudioClips(this.GetNextMessageSequenceNumber()));
        }

        /// <summary>
        /// Synchronous audio clip request.
        /// </summary>
        public ReadOnlyCollection<AudioClip> RequestAudioClipsSynchronously()
        {
            var audioClips = this.SendCommandSynchronously<ReadOnlyCollection<AudioClip>>(MessageComposer.GetComposer_RequestAudioClips(this.GetNextMessageSequenceNumber()));
            if (audioClips == null)
            {
                audioClips = new ReadOnlyCollection<AudioClip>(new List<AudioClip>());
            }
            return audioClips;
        }

        /// <summary>
        /// Queries the Gardavo ACM firmware for its current audio stream config (audio type and format).<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool RequestAudioStreamConfig()
        {
            return this.SendCommand(MessageComposer.GetComposer_RequestAudioStreamConfig(this.GetNextMessageSequenceNumber()));
        }

        /// <summary>
        /// Synchronous acquisition of audio stream configuration (audio type and format).
        /// </summary>
        public DeviceAudioConfig RequestAudioStreamConfigSynchronously()
        {
            DeviceAudioConfig audioConfigData = this.SendCommandSynchronously<DeviceAudioConfig>(MessageComposer.GetComposer_RequestAudioStreamConfig(this.GetNextMessageSequenceNumber()));
            if (audioConfigData == null)
            {
                audioConfigData = new DeviceAudioConfig();
            }
            return audioConfigData;
        }

        /// <summary>
        /// Queries the Gardavo ACM firmware for its attribute configurations data.<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool RequestDeviceConfig()
        {
            return this.SendCommand(MessageComposer.GetComposer_RequestDeviceConfig(this.GetNextMessageSequenceNumber()));
        }

        /// <summary>
        /// Synchronous device configuration acquisition.
        /// </summary>
        public DeviceConfig RequestDeviceConfigSynchronously()
        {
            DeviceConfig configData = this.SendCommandSynchronously<DeviceConfig>(MessageComposer.GetComposer_RequestDeviceConfig(this.GetNextMessageSequenceNumber()));
            if (configData == null)
            {
                configData = new DeviceConfig();
            }
            return configData;
        }

        /// <summary>
        /// Sets the ACM firmware timestamp to the specified value.<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <param name="newDateTime">
        /// DateTime giving year, month, day, hour, minute, second.
        /// </param>
        /// <returns>
        /// true == command request sent, false == error on send.
        /// </returns>
        public bool SetTimestamp(DateTime newDateTime)
        {
            DeviceTimeStamp sendInfo = new DeviceTimeStamp();
            sendInfo.SetDateTime(newDateTime);

            return this.SendCommand(MessageComposer.GetComposer_SetTimestamp(this.GetNextMessageSequenceNumber(), sendInfo));
        }
        
        /// <summary>
        /// Synchronous ACM firmware timestamp setter.
        /// </summary>
        public bool SetTimestampSynchronously(DateTime newDateTime)
        {
            DeviceTimeStamp sendInfo = new DeviceTimeStamp();
            sendInfo.SetDateTime(newDateTime);
            return this.SendCommandSynchronously<bool>(MessageComposer.GetComposer_SetTimestamp(this.GetNextMessageSequenceNumber(), sendInfo));
        }

        /// <summary>
        /// Starts, pauses or stops an audio/control recording session on a specified USB stream.<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <param name="streamNumber">
        /// enumeration value that specifies the stream to be recorded.
        /// </param>
        /// <param name="recordCommand">
        /// A RecordCommand value [Record, Stop or Pause]. (Call SetAudioStreamConfig ahead
        /// of a record session for Start Record.)
        /// </param>
        /// <returns>
        /// On successful write -- NOT DEVICE ACTION SUCCESS, returns true; otherwise false.
        /// </returns>
        public bool StartStopRecord(StreamType streamNumber, RecordCommand recordCommand)
        {
            return this.SendCommand(MessageComposer.GetComposer_StartStopRecord(this.GetNextMessageSequenceNumber(), streamNumber, recordCommand));
        }

        /// <summary>
        /// Synchronous record pause, record or stop command issuance.
        /// </summary>
        public bool StartStopRecordSynchronously(StreamType streamNumber, RecordCommand recordCommand)
        {
            return this.SendCommandSynchronously<bool>(MessageComposer.GetComposer_StartStopRecord(this.GetNextMessageSequenceNumber(), streamNumber, recordCommand), streamNumber);
        }

        /// <summary>
        /// Starts, pauses or stops an audio/control play back session on a specified USB stream.
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <param name="streamNumber">
        /// enumeration value that specifies the stream to play back on.
        /// </param>
        /// <param name="playbackCommand">
        /// A PlaybackCommand value [Play, Stop or Pause]. (Call SetAudioStreamConfig ahead
        /// of a playback session for Start Playback.)
        /// </param>
        /// <param name="clipNumber">The clip to play.</param>
        /// <returns>
        /// On successful write -- NOT DEVICE ACTION SUCCESS, returns true; otherwise false.
        /// </returns>
        public bool StartStopPlayback(StreamType streamNumber, PlaybackCommand playbackCommand, int clipNumber)
        {
            return this.SendCommand(MessageComposer.GetComposer_StartStopPlayback(this.GetNextMessageSequenceNumber(), streamNumber, playbackCommand, clipNumber));
        }

        /// <summary>
        /// Synchronous playback start/stop with stream, command, and clip specification.
        /// </summary>
        /// <param name="streamNumber"></param>
        /// <param name="playbackCommand"></param>
        /// <param name="clipNumber"></param>
        /// <returns></returns>
        public bool StartStopPlaybackSynchronously(StreamType streamNumber, PlaybackCommand playbackCommand, int clipNumber)
        {
            return this.SendCommandSynchronously<bool>(MessageComposer.GetComposer_StartStopPlayback(this.GetNextMessageSequenceNumber(), streamNumber, playbackCommand, clipNumber), streamNumber);
        }

        
        public bool StartStopSyncedPlayback(StreamType streamNumber, PlaybackCommand playbackCommand, int clipNumber)
        {
            return this.StartStopSyncedPlayback(streamNumber, playbackCommand, clipNumber, 0, 0);
        }

        public bool StartStopSyncedPlaybackSynchronously(StreamType streamNumber, PlaybackCommand playbackCommand, int clipNumber)
        {
            return this.StartStopSyncedPlaybackSynchronously(streamNumber, playbackCommand, clipNumber, 0, 0);
        }

        public bool StartStopSyncedPlayback(StreamType streamNumber, PlaybackCommand playbackCommand, int clipNumber, int frameNumber, int sampleNumber)
        {
            return this.SendCommand(MessageComposer.GetComposer_StartStopSyncedPlayback(this.GetNextMessageSequenceNumber(), streamNumber, playbackCommand, clipNumber, frameNumber, sampleNumber));
        }

        public bool StartStopSyncedPlaybackSynchronously(StreamType streamNumber, PlaybackCommand playbackCommand, int clipNumber, int frameNumber, int sampleNumber)
        {
            return this.SendCommandSynchronously<bool>(MessageComposer.GetComposer_StartStopSyncedPlayback(this.GetNextMessageSequenceNumber(), streamNumber, playbackCommand, clipNumber, frameNumber, sampleNumber), streamNumber);
        }

        public bool SetAudioStreamConfig(AudioType audioTypeStream1, AudioFormat audioFormatStream1, AudioType audioTypeStream2, AudioFormat audioFormatStream2)
        {
            return this.SendCommand(MessageComposer.GetComposer_SetAudioStreamConfig(this.GetNextMessageSequenceNumber(),
                audioTypeStream1, audioFormatStream1, audioTypeStream2, audioFormatStream2));
        }

        /// <summary>
        /// Synchronous audio stream configuration setter (audio type and format of both streams).
        /// </summary>
        public bool SetAudioStreamConfigSynchronously(AudioType audioTypeStream1, AudioFormat audioFormatStream1, AudioType audioTypeStream2, AudioFormat audioFormatStream2)
        {
            return this.SendCommandSynchronously<bool>(MessageComposer.GetComposer_SetAudioStreamConfig(this.GetNextMessageSequenceNumber(),
                audioTypeStream1, audioFormatStream1, audioTypeStream2, audioFormatStream2));
        }

        /// <summary>
        /// Sets the attribute values in the firmware configuration to the values
        /// given in the argument.<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <param name="deviceConfig">
        /// The device configuration to send.
        /// </param>
        /// <returns>
        /// true == command request sent, false == error on send.
        /// </returns>
        public bool SetDeviceConfig(DeviceConfig deviceConfig)
        {
            return this.SendCommand(MessageComposer.GetComposer_SetDeviceConfig(this.GetNextMessageSequenceNumber(), deviceConfig));
        }

        /// <summary>
        /// Synchronous ACM device attribute configuration setter.
        /// </summary>
        public bool SetDeviceConfigSynchronously(DeviceConfig deviceConfig)
        {
            return this.SendCommandSynchronously<bool>(MessageComposer.GetComposer_SetDeviceConfig(this.GetNextMessageSequenceNumber(), deviceConfig));
        }

        /// <summary>
        /// Unconditionally erases all audio clips from the device.<para/>
        /// 
        /// This is an asynchronous method; it returns after having written the
        /// command to the device.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool EraseAudioClips()
        {
            return this.SendCommand(MessageComposer.GetComposer_EraseAudioClips(this.GetNextMessageSequenceNumber()));
        }

        public bool EraseAudioClipsSynchronously()
        {
            return this.SendCommandSynchronously<bool>(MessageComposer.GetComposer_EraseAudioClips(this.GetNextMessageSequenceNumber()));
        }

        /// <summary>
        /// Audio Streaming to a specific audio stream<para/>
        /// 
        /// This method converts a byte array of audio samples into
        /// possibly multiple packets sent to the currently opened
        /// ACM device.<para/>
        /// 
        /// Clients should use this method during a playback session to fill the device's
        /// audio packet queue with audio to be played out by the player.
        /// </summary>
        /// <param name="streamNumber">
        /// enumeration value that specifies the stream to fill.
        /// </param>
        /// <param name="audioTypeStream">
        /// enumeration value [must match what's setup for this stream in the device]
        /// </param>
        /// <param name="audioFormatStream">
        /// enumeration value -- see audioTypeStream comment above
        /// </param>
        /// <param name="audioData">
        /// byte array of audio data sized appropriately for the stream rate.
        /// </param>
        /// <returns>
        /// returns true if all packets were sent
        /// </returns>
        /// 
        /// <remarks>
        /// Clients should try to mimic the native speed for each audio type they wish to play.
        /// </remarks>
        public bool SendAudioStreamingPacket(StreamType streamNumber, AudioType audioTypeStream, AudioFormat audioFormatStream, byte[] audioData)
        {
            bool sent = false;
            List<MessageComposer> outboundPackets =
                    MessageComposer.GetComposer_SendAudioStreamingPacket(this.GetNextMessageSequenceNumber(),
                    streamNumber,
                    audioTypeStream,
                    audioFormatStream,
                    audioData);

            if (outboundPackets.Count > 0)
            {
                sent = true;
                foreach( MessageComposer nextPacket in outboundPackets)
                {
                    if (!this.SendCommand(nextPacket))
                    {
                        sent = false;
                        break;
                    }
                    // Break out if device closed or already disposed
                    if(!this.IsOpen || this.Disposed)
                    {
                        break;
                    }
                }
            }
            return sent;
        }

        #endregion Class Methods /////////////////////////////////////////////////////////////////////////////////////////////////////////

        #region Internal Methods /////////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Sends a command to the firmware via the Ftdi device driver.<para/>
        /// 
        /// Most Acm device commands are specified with this routine
        /// via data in a MessageComposer class object.
        /// </summary>
        /// <param name="msgComposer">
        /// Protocol data object to send.
        /// </param>
        /// <returns>
        /// On successful write of all bytes -- NOT DEVICE ACCEPTANCE, returns true; otherwise false.
        /// </returns>
        internal bool SendCommand(MessageComposer msgComposer)
        {
            bool sent = false;
            if (msgComposer != null)
            {
                List<byte> bytes = msgComposer.GetBytes();
                uint cBytesWritten = 0;
                FTDI.FT_STATUS ftStatus = this.currentFtdiDevice.Write(bytes.ToArray(), bytes.Count, ref cBytesWritten);
                if (ftStatus == FTDI.FT_STATUS.FT_OK && bytes.Count == cBytesWritten)
                {
                    sent = true;
                }
            }
            return sent;
        }

        /// <summary>
        /// Indicates whether this object has been disposed.
        /// </summary>
        private bool Disposed
        {
            get
            {
                return this.disposed;
            }
            set
            {
                this.disposed = value;
            }
        }

        /// <summary>
        /// Convenience function that makes it easier to process packets grabbed from a stream that
        /// "may" contain previous invalid data, admittedly a rare corner case, but possible nonetheless.
        /// </summary>
        /// <param name="masterBuffer">
        /// The accumulated receive buffer.
        /// </param>
        /// <param name="startPosition"></param>
        /// <remarks>
        /// Only the first 10240 bytes of the buffer are searched.
        /// </remarks>
        /// <returns>-1 if no messages found, otherwise the stream pointer position of the message data.</returns>
        private static long GetNextMessageStartPosition(List<byte> masterBuffer, long startPosition)
        {
            MemoryStream bufferMemStream = null;
            try
            {
                int size = masterBuffer.Count;
                if( size > 10240)
                {
                    size = 10240;
                }
                byte[] convertedBytes = new byte[size];
                masterBuffer.CopyTo(0, convertedBytes, 0, convertedBytes.Length);
                bufferMemStream = new MemoryStream(convertedBytes);
                using (BinaryReader tempReader = new BinaryReader(bufferMemStream))
                {
                    bufferMemStream = null;
                    if (tempReader.BaseStream.Length - tempReader.BaseStream.Position >= 12)
                    {
                        for (int i = 2; i < tempReader.BaseStream.Length; i++)
                        {
                            tempReader.BaseStream.Seek(startPosition + i, SeekOrigin.Begin);
                            if (tempReader.BaseStream.Length - tempReader.BaseStream.Position < 12)
                            {
                                break;
                            }
                            MessageHeader tempHeader = new MessageHeader(tempReader);
                            if (tempHeader.DirectionCode == MessageDirectionCode.FromAcmDevice)
                            {
                                return startPosition + i;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (bufferMemStream != null)
                {
                    bufferMemStream.Dispose();
                }
            }
            return -1;
        }

        #endregion Internal Methods //////////////////////////////////////////////////////////////////////////////////////////////////////

        #region Private Methods //////////////////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Implements both the managed and unmanaged dispose methods of IDispose pattern.<para/>
        /// 
        /// Closes device, which joins the reader threads.<para/>
        /// 
        /// Disposes of all event handlers.
        /// </summary>
        /// <param name="disposing"></param>
        private void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                try
                {
                    if (this.currentFtdiDevice != null)
                    {
                        this.CloseDevice();  // closes and joins reader threads

                        if (disposing)
                        {
                            this.currentFtdiDevice = null;
                        }
                    }

                    // Will be already disposed in the CloseDevice method.
                    if (this.ftdiDeviceRxAvailableHandler != null)
                    {
                        this.ftdiDeviceRxAvailableHandler.Close();
                        this.ftdiDeviceRxAvailableHandler.Dispose();
                        this.ftdiDeviceRxAvailableHandler = null;
                    }

                    this.eventFinishedPlay = null;
                    this.eventMessageReceived = null;
                    this.eventRecording = null;
                }
                finally
                {
                    this.Disposed = true;
                }
            }
        }

        /// <summary>
        /// Polls the Rx FIFO in the FTDI device; up to 64k bytes at a time, and queues the parsed messages.<para/>
        /// 
        /// Polling interval value is set on session open; generally the value is "10ms".
        /// </summary>
        private void MessagePolling()
        {
            uint cRxBytes;
            uint cBytesRead;
            byte[] rxBuffer = new byte[MaxTransferSize+8];
            byte[] msgheaderbuf = new byte[8];
            List<byte> rxAccumulator = new List<byte>(); // master reader-writer accumulator
            try
            {
                FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

                while (this.isRunning)
                {
                    bool haveMore = false;

                    // Wait for the Rx notification but only for 10ms, in case the session
                    // wants to shutdown.
                    if (this.ftdiDeviceRxAvailableHandler != null)
                    {
                        haveMore = !this.ftdiDeviceRxAvailableHandler.WaitOne(new TimeSpan(0, 0, 0, 0, 10));
                    }

                    if (!this.isRunning)
                    {
                        continue;
                    }

                    if (!haveMore)
                    {
                        cRxBytes = 0;
                        ftStatus = this.currentFtdiDevice.GetRxBytesAvailable(ref cRxBytes);
                        if (ftStatus == FTDI.FT_STATUS.FT_OK && cRxBytes > 0)
                        {
                            // Read in as many bytes as possible
                            if (cRxBytes > MaxTransferSize)
                            {
                                cRxBytes = MaxTransferSize;
                            }
                            
                            cBytesRead = 0;
                            ftStatus = this.currentFtdiDevice.Read(rxBuffer, cRxBytes, ref cBytesRead);
                            if (ftStatus == FTDI.FT_STATUS.FT_OK)
                            {
                                // Collect "all" bytes
                                rxAccumulator.AddRange(rxBuffer.Take((int)cBytesRead));
                            }
                        }
                    }
                    
                    // Finally work the messages if there are any available
                    if (rxAccumulator.Count >= 12)
                    {
                        do
                        {
                            int cMessageBytes = 0; // size of serialized message in bytes
                            byte[] parsedMsg = null;
                            MemoryStream msgMemStream = null;
                            MessageHeader msgHeader = null;
                            MessageIdentifier messageId = null;
                            try
                            {
                                rxAccumulator.CopyTo(0, msgheaderbuf, 0, msgheaderbuf.Length);
                                msgMemStream = new MemoryStream(msgheaderbuf);
                                using (BinaryReader tempReader = new BinaryReader(msgMemStream))
                                {
                                    // The reader disposes the stream
                                    msgMemStream = null;

                                    msgHeader = new MessageHeader(tempReader);
                                }

                                // Only a message from the device whose complete data has arrived is parsed
                                if (msgHeader.DirectionCode != 0 &&
                                        msgHeader.BytesInMessage >= 4 &&
                                        msgHeader.BytesInMessage <= rxAccumulator.Count)
                                {
                                    cMessageBytes = msgHeader.BytesInMessage;

                                    parsedMsg = rxAccumulator.GetRange(0, cMessageBytes).ToArray();
                                    messageId = MessageIdentifier.IdentifyMessage(parsedMsg);
                                    if (messageId == null)
                                    {
                                        long nextStart = AcmDevice.GetNextMessageStartPosition(rxAccumulator, cMessageBytes);
                                        if (nextStart >= 0)
                                        {
                                            cMessageBytes = (int)nextStart - cMessageBytes;
                                            parsedMsg = rxAccumulator.GetRange(0, cMessageBytes).ToArray();
                                            messageId = MessageIdentifier.IdentifyMessage(parsedMsg);
                                        }
                                        else
                                        {
                                            cMessageBytes = 0;
                                        }
                                    }
                                }
                                if (cMessageBytes > 0 && messageId != null)
                                {
                                    rxAccumulator.RemoveRange(0, messageId.MessageLength);

                                    // Queue the message for dispatch
                                    if (messageId.Header != null)
                                    {
                                        switch (messageId.Header.MessageParseCode)
                                        {
                                            // Handle recording packets separately
                                            case MessageParseCode.FromDeviceAcmAudioStreamingPacket:
                                                // Post to recording queue
                                                this.acmMessageQueuesRecording.Enqueue(messageId);
                                                
                                                // Signal queue event
                                                lock(this.acmMessageQueuesRecording)
                                                {
                                                    Monitor.PulseAll(this.acmMessageQueuesRecording);
                                                }
                                                
                                                break;

                                            // Handle all else normally
                                            default:
                                                this.acmMessageQueues.Enqueue(messageId);
                                                lock (this.acmMessageQueues)
                                                {
                                                    Monitor.PulseAll(this.acmMessageQueues);
                                                }
                                                break;
                                        }
                                    }
                                }                                
                                else
                                {
                                    break; // leave the inner state machine loop
                                }
                            }
                            finally
                            {
                                parsedMsg = null;
                                msgHeader = null;
                                messageId = null;
                                if (msgMemStream != null)
                                {
                                    msgMemStream.Dispose();
                                }
                            }
                        } while (this.isRunning && rxAccumulator.Count >= 12);
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Eat the exception to allow the clean shutdown.
                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RxThrdAbtRst);
                Thread.ResetAbort();
            }
            finally
            {
                rxAccumulator.Clear();
                rxAccumulator = null;
                
                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RxThrdDone);
            }
        }

        /// <summary>
        /// Processes device command/response messages; enqueued in MessagePolling method called from a worker thread.
        /// </summary>
        private void ProcessMessageQueue()
        {
            try
            {
                while (this.isRunning)
                {
                    // Wait for a signal indicating some messages were enqueued
                    lock (this.acmMessageQueues)
                    {
                        if (this.acmMessageQueues.Count == 0)
                        {
                            Monitor.Wait(this.acmMessageQueues);
                        }
                    }
                    if (!this.isRunning)
                    {
                        break;
                    }

                    while (this.isRunning && this.acmMessageQueues.Count > 0)
                    {
                        MessageIdentifier messageId = null;
                        if (this.acmMessageQueues.TryDequeue(out messageId) && messageId != null && messageId.Header != null)
                        {
                            MessageReceivedEventArgs messageReceivedEvent = null;
                            PlaybackEventArgs playbackFinishedEvent = null;

                            try
                            {
                                switch (messageId.Header.MessageParseCode)
                                {
                                    case MessageParseCode.FromDeviceAcmMessageResponse:
                                        messageReceivedEvent = new MessageReceivedEventArgs(messageId.Header.MessageParseCode);
                                        messageReceivedEvent.RequestResultMessage = new RequestResultMessage(messageId);
                                        break;
                                    case MessageParseCode.FromDeviceReturnAudioClipDirectory:
                                        messageReceivedEvent = new MessageReceivedEventArgs(messageId.Header.MessageParseCode);
                                        messageReceivedEvent.AudioClipsMessage = new AudioClipsMessage(messageId);
                                        break;
                                    case MessageParseCode.FromDeviceReturnFirmwareVersion:
                                        messageReceivedEvent = new MessageReceivedEventArgs(messageId.Header.MessageParseCode);
                                        messageReceivedEvent.FirmwareVersionMessage = new FirmwareVersionMessage(messageId);
                                        break;
                                    case MessageParseCode.FromDeviceReturnConfigData:
                                        messageReceivedEvent = new MessageReceivedEventArgs(messageId.Header.MessageParseCode);
                                        messageReceivedEvent.DeviceConfigMessage = new DeviceConfigMessage(messageId);
                                        break;
                                    case MessageParseCode.FromDeviceReturnTimestamp:
                                        messageReceivedEvent = new MessageReceivedEventArgs(messageId.Header.MessageParseCode);
                                        messageReceivedEvent.DeviceTimeStampMessage = new DeviceTimeStampMessage(messageId);
                                        break;
                                    case MessageParseCode.FromDeviceReturnAudioStreamConfig:
                                        messageReceivedEvent = new MessageReceivedEventArgs(messageId.Header.MessageParseCode);
                                        messageReceivedEvent.AudioConfigMessage = new DeviceAudioConfigMessage(messageId);
                                        break;
                                    case MessageParseCode.FromDeviceSpeechMarker:
                                        playbackFinishedEvent = new PlaybackEventArgs(new SpeechMarkerMessage(messageId));
                                        break;
                                    default:
                                        break;
                                }
                            }
                            finally
                            {
                                // Raise the event for the parsed message
                                using (RaiseThreadSafeEvent raiseEvent = RaiseThreadSafeEvent.NewInstance(this))
                                {
                                    if (messageReceivedEvent != null && this.eventMessageReceived != null)
                                    {
                                        raiseEvent.Raise<MessageReceivedEventArgs>(this.eventMessageReceived, messageReceivedEvent);
                                    }
                                    else if (playbackFinishedEvent != null && this.eventFinishedPlay != null)
                                    {
                                        raiseEvent.Raise<PlaybackEventArgs>(this.eventFinishedPlay, playbackFinishedEvent);
                                    }
                                }

                                messageId = null;
                                messageReceivedEvent = null;
                                playbackFinishedEvent = null;
                            }
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RxQueChatty);
                Thread.ResetAbort();
            }
            finally
            {
                this.acmMessageQueues = new ConcurrentQueue<MessageIdentifier>();
                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RxThrdDone);
            }
        }

        /// <summary>
        /// Processes recording stream messages separately, since this portion of the queue will have a 
        /// continuous influx.
        /// </summary>
        private void ProcessMessageQueueRecording()
        {
            try
            {
                while (this.isRunning)
                {
                    // Wait for a signal indicating some messages were enqueued
                    lock (this.acmMessageQueuesRecording)
                    {
                        if (this.acmMessageQueuesRecording.Count == 0)
                        {
                            Monitor.Wait(this.acmMessageQueuesRecording);
                        }
                    }

                    if (!this.isRunning)
                    {
                        break;
                    }

                    while (this.isRunning && this.acmMessageQueuesRecording.Count > 0)
                    {
                        MessageIdentifier messageId = null;
                        if (this.acmMessageQueuesRecording.TryDequeue(out messageId) && messageId != null && messageId.Header != null)
                        {
                            RecordingEventArgs recordingEvent = null;

                            try
                            {
                                switch (messageId.Header.MessageParseCode)
                                {
                                    // Only case now
                                    case MessageParseCode.FromDeviceAcmAudioStreamingPacket:
                                        recordingEvent = new RecordingEventArgs(new AudioStreamingPacketMessage(messageId));
                                        break;
                                }
                            }
                            finally
                            {
                                // Raise the recording event
                                if (recordingEvent != null && this.eventRecording != null)
                                {
                                    using (RaiseThreadSafeEvent raiseEvent = RaiseThreadSafeEvent.NewInstance(this, false))
                                    {
                                        raiseEvent.Raise<RecordingEventArgs>(this.eventRecording, recordingEvent);
                                    }
                                }

                                messageId = null;
                                recordingEvent = null;
                            }
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RecRxThrdAbt);
                Thread.ResetAbort();
            }
            finally
            {
                this.acmMessageQueuesRecording = new ConcurrentQueue<MessageIdentifier>();
                Tracer.Write(TraceCategory.USB, TraceEventType.Verbose, Resources.RecRxThrdDone);
            }
        }

        /// <summary>
        /// Sends a command to the ACM and waits for its response.<para/>
        /// 
        /// It's coded for synchronous calls, i.e. same order of delivery
        /// inbound and outbound. 
        /// </summary>
        /// <returns>
        /// The response of type T, or default(T) on timeout or if no command was given.
        /// </returns>
        /// <param name="msgComposer">The command message, which is assumed to require a return message.</param>
        private T SendCommandSynchronously<T>(MessageComposer msgComposer)
        {
            T returnValue = default(T);
            if (msgComposer != null)
            {
                using (PerformRequestSynchronously syncRequester = new PerformRequestSynchronously(this))
                {
                    returnValue = syncRequester.Execute<T>(msgComposer);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Sends a stream related command to the ACM and waits for its response.
        /// </summary>
        /// <typeparam name="T">Expected response type</typeparam>
        /// <param name="msgComposer">Synchronous protocol command structure</param>
        /// <param name="streamNumber">The stream the command applies to</param>
        /// <returns>Value of type T or default if none.</returns>
        private T SendCommandSynchronously<T>(MessageComposer msgComposer, StreamType streamNumber)
        {
            T returnValue = default(T);
            if (msgComposer != null)
            {
                using (PerformRequestSynchronously syncRequester = new PerformRequestSynchronously(this))
                {
                    returnValue = syncRequester.Execute<T>(msgComposer, streamNumber);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Gets the next sendable message number -- the next in the sequence of the
        /// internal message counter. When the counter would exceed the unsigned 16 bit range
        /// it starts over again at Int32.MinValue.
        /// </summary>
        /// <returns>
        /// The next message sequence number.
        /// </returns>
        private int GetNextMessageSequenceNumber()
        {
            int tempDeviceCounter = Int32.MinValue; // reserve "minus infinity" message number

            try
            {
                if ((this.messageCounter + 1) > UInt16.MaxValue)
                {
                    tempDeviceCounter = Int32.MinValue;
                }
                else
                {
                    tempDeviceCounter = this.messageCounter + 1;
                }
                return tempDeviceCounter;
            }
            finally
            {
                this.messageCounter = tempDeviceCounter;
            }
        }
        #endregion Private Methods ///////////////////////////////////////////////////////////////////////////////////////////////////////
    }
}
