/*
 * Wraps a native scanner library behind one process-wide object. Callers connect a device, start
 * or stop RSSI, spectrum and LTE signal scans, and receive parsed results through a callback
 * registered per device. Each start method copies a managed request frame into native argument
 * structs plus an unmanaged block array, registers the matching native data handler, records the
 * request's scan id and then issues the native request. The native library later calls static
 * handlers that walk the returned unmanaged block arrays, build managed response frames and pass
 * them to ScanCallback on the singleton. Stop methods send an empty request of the same kind and,
 * on success, unregister the handlers and drop the recorded scan id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Equipment.Frames.Garterio.Items;
using NORRIRA.Equipment.Frames.Garterio.Request;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Sealed singleton. All scan state lives on the one instance reached through Instance: the
    /// callback map, the scan-id map, the current module type and the connection settings. The
    /// static native handlers reach that state through Instance too.
    /// </summary>
    [CLSCompliant(false)]
    public sealed class GarterioApi : IDisposableImpl
    {
        /// <summary>
        /// Equals float.MaxValue. It is written into every broadcast-channel Bler value built by
        /// OnSignalScanDataReceived in place of a figure read from the native block.
        /// </summary>
        private const float FloatInvalidValid = 3.4028235E+38f;

        #region singleton

        /// <summary>
        /// Lock object used only on the creation path of Instance; no other member takes a lock.
        /// </summary>
        private static readonly object syncRoot = new object();
        /// <summary>
        /// Marked volatile so that a thread seeing a non-null reference in the unlocked first check
        /// also sees the fully constructed object.
        /// </summary>
        private static volatile GarterioApi onlyOneInstance;

        /// <summary>
        /// Double-checked lazy creation. The outer check skips the lock once the instance exists.
        /// The inner check, taken under the lock, stops two threads that both saw null from each
        /// constructing an instance.
        /// </summary>
        public static GarterioApi Instance
        {
            get
            {
                if (onlyOneInstance == null)
                {
                    lock (syncRoot)
                    {
                        if (onlyOneInstance == null)
                        {
                            onlyOneInstance = new GarterioApi();
                        }
                    }
                }

                return onlyOneInstance;
            }
        }

        #endregion

        /// <summary>
        /// Handler delegates are held in readonly fields for the singleton's lifetime. This keeps
        /// the instances passed to native registration referenced, so they are not garbage
        /// collected while the library can still call them. Raw data from both RSSI scan kinds
        /// shares this one delegate.
        /// </summary>
        private readonly CWScanOriginalDataReceived delegateRssiScanRawDataReceived;
        /// <summary>
        /// Full-band and channel calculated data each have their own field, but both wrap
        /// OnRssiScanCalculatedDataReceived.
        /// </summary>
        private readonly CWScanCalculatedDataReceived delegateRssiFullBandScanCalculatedDataReceived;
        private readonly CWScanCalculatedDataReceived delegateRssiModelCalibrationScanCalculatedDataReceived;
        private readonly SpectrumScanDataReceived delegateSpectrumScanDataReceived;
        /// <summary>
        /// Pilot full-band and cell coverage each have a field, and both point at
        /// OnSignalScanDataReceived, so both scan kinds produce a SignalScanDataResponseFrame.
        /// </summary>
        private readonly LTEPilotScanDataReceived delegateLTEPilotScanDataReceived;
        private readonly LTEPilotScanDataReceived delegateLTECellCoverageScanDataReceived;

        /// <summary>
        /// Holds one result callback per device id. SetScanCallback replaces an entry,
        /// RemoveScanCallback drops it, and ScanCallback looks it up by the response frame's
        /// DeviceId.
        /// </summary>
        private  Dictionary<int, Action<GarterioApiResponseFrame>> scanCallBacks;
        /// <summary>
        /// Scan id recorded per request identity when a scan starts. There is at most one entry per
        /// identity, because AddScanIdByMessageIdentity removes before adding.
        /// </summary>
        private Dictionary<MessageIdentity, int> message2ScanId;

        /// <summary>
        /// Maps a response identity to the request identity under which the scan id was recorded.
        /// The RSSI start response and the RSSI data-complete message both resolve to the RSSI
        /// start request. Identities not listed here get no scan id attached.
        /// </summary>
        private readonly Dictionary<MessageIdentity, MessageIdentity> response2RequestLookUpTable = new Dictionary<MessageIdentity, MessageIdentity>
            {
                {MessageIdentity.ScanningBbeRssiStartScanResponse, MessageIdentity.ScanningBbeRssiStartScanRequest},
                {MessageIdentity.ScanningBbeRssiDataReceiveCompelete, MessageIdentity.ScanningBbeRssiStartScanRequest},
                {MessageIdentity.ScanningBbeSpectrumDataReceiveComplete, MessageIdentity.ScanningBbeSpectrumStartScanRequest},
                {MessageIdentity.ScanningBbeLteStartLteBroadcastChannelScanningResponee, MessageIdentity.ScanningBbeLteStartLteBroadcastChannelScanningRequest}
            };

        /// <summary>
        /// Settings from the last successful connect. DisconnectScanner replaces them with a fresh
        /// ConnectionSettings.
        /// </summary>
        private ConnectionSettings ConnectionSettings { get; set; }
        /// <summary>
        /// Module type from the last successful connect, starting as Ddm. GetProtocolByModuleType
        /// turns it into the protocol sent by the RSSI stop requests.
        /// </summary>
        private ModuleType ModuleType { get; set; }

        /// <summary>
        /// Binds each handler field to its static method once. The registration methods later pass
        /// these same delegate instances to native code.
        /// </summary>
        private GarterioApi()
        {
            delegateRssiScanRawDataReceived = OnRssiScanRawDataReceived;
            delegateRssiFullBandScanCalculatedDataReceived = OnRssiFullbandScanCalculatedDataReceived;
            delegateRssiModelCalibrationScanCalculatedDataReceived = OnRssiModelScanCalculatedDataReceived;
            delegateSpectrumScanDataReceived = OnSpectrumScanDataReceived;
            delegateLTEPilotScanDataReceived = OnSignalScanDataReceived;
            delegateLTECellCoverageScanDataReceived = OnSignalScanDataReceived;

            ModuleType = ModuleType.Ddm;
            scanCallBacks = new Dictionary<int, Action<GarterioApiResponseFrame>>();
            message2ScanId = new Dictionary<MessageIdentity, int>();
        }

        /// <summary>
        /// Removing first means a second call for the same device replaces its callback, instead of
        /// Dictionary.Add throwing on a duplicate key.
        /// </summary>
        public void SetScanCallback(int deviceId, Action<GarterioApiResponseFrame> callback)
        {
            RemoveScanCallback(deviceId);
            scanCallBacks.Add(deviceId, callback);
        }

        /// <summary>
        /// A device id with no callback is ignored.
        /// </summary>
        public void RemoveScanCallback(int deviceId)
        {
            if (scanCallBacks.ContainsKey(deviceId))
            {
                scanCallBacks.Remove(deviceId);
            }
        }

        /// <summary>
        /// Default connection using IPAddress.None and port 80 for both ends. The address and ports
        /// only feed the connection string array.
        /// </summary>
        public bool ConnectScanner(int deviceId, ModuleType moduleType)
        {
            return ConnectScanner(deviceId, moduleType, ConnectionType.Default, IPAddress.None, 80, 80);
        }

        /// <summary>
        /// Same as the full overload, with ConnectionType.Lan.
        /// </summary>
        public bool ConnectScanner(int deviceId, ModuleType moduleType, IPAddress ipAddress, int remotePort, int localPort)
        {
            return ConnectScanner(deviceId, moduleType, ConnectionType.Lan, ipAddress, remotePort, localPort);
        }

        /// <summary>
        /// Builds connection settings from the address and ports via GarterioHelper, then delegates
        /// to the private overload. That overload stores the module type and settings only if the
        /// native connect succeeds.
        /// </summary>
        public bool ConnectScanner(int deviceId, ModuleType moduleType, ConnectionType connectionType, IPAddress ipAddress, int remotePort, int localPort)
        {
            var connectionSettings = new ConnectionSettings();
            connectionSettings.ConnectionType = connectionType;
            connectionSettings.ConnectionConfig = GarterioHelper.GetConnectionStringArray(ipAddress, remotePort, localPort);

            return ConnectScanner(deviceId, moduleType, connectionSettings);
        }

        /// <summary>
        /// On success the stored ConnectionSettings are reset. ModuleType keeps its value, so later
        /// stop requests still derive their protocol from the last connected module.
        /// </summary>
        public bool DisconnectScanner(int deviceId)
        {
            if (NativeMethods.DisconnectScanner((uint)deviceId))
            {
                ConnectionSettings = new ConnectionSettings();
                Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "disconnect garterio success device id is {0}");

                return true;
            }

            Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Critical, "disconnect garterio faild device id is {0}");

            return false;
        }

        /// <summary>
        /// Queries with ConnectionType.Default, IPAddress.None and port 80 on both ends.
        /// </summary>
        public GarterioDeviceStatusFrame GetScannerStatus()
        {
            return GetScannerStatus(ConnectionType.Default, IPAddress.None, 80, 80);
        }

        public GarterioDeviceStatusFrame GetScannerStatus(IPAddress ipAddress, int remotePort, int localPort)
        {
            return GetScannerStatus(ConnectionType.Lan, ipAddress, remotePort, localPort);
        }

        /// <summary>
        /// Queries status without connecting and without storing the settings built here. On native
        /// success it returns the device id and connection flag that the call wrote into
        /// statusArgs. On failure it returns a default GarterioDeviceStatusFrame.
        /// </summary>
        public GarterioDeviceStatusFrame GetScannerStatus(ConnectionType connectionType, IPAddress ipAddress, int remotePort, int localPort)
        {
            // Pre-filled with device 0 and not connected; it is passed by ref so the native call
            // can fill it in.
            var statusArgs = new ScannerStatusArgs
            {
                DeviceId = 0,
                ConnectionStatus = false
            };
            var connectionSettings = new ConnectionSettings
            {
                ConnectionType = connectionType,
                ConnectionConfig = GarterioHelper.GetConnectionStringArray(ipAddress, remotePort, localPort)
            };

            if (NativeMethods.InquireScannerStatus(ref statusArgs, connectionSettings))
            {
                Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "Inquire Scanner Status success");

                return new GarterioDeviceStatusFrame
                {
                    DeviceId = (int)statusArgs.DeviceId,
                    Connected = statusArgs.ConnectionStatus
                };
            }

            Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Critical, "Inquire Scanner Status falid");

            return new GarterioDeviceStatusFrame();
        }

        /// <summary>
        /// Works asynchronously: it registers a handler for the info response, then sends the
        /// request, and the result reaches callback when the native library delivers it. It returns
        /// true without checking the native request's outcome.
        /// </summary>
        public bool GetScannerInfo(int deviceId, Action<GarterioDeviceInformationFrame> callback)
        {
            // The lambda converts the serial number halves and the version and date fields through
            // GarterioHelper. It then adds one module description per sub-module entry (three
            // entries when SubModuleBlockCount is 3) before invoking callback.
            NativeMethods.OnScannerInfoReceived((ref ScannerInfoResponseArgs args) =>
            {
                var statusFrame = new GarterioDeviceInformationFrame();
                statusFrame.DeviceId = (int)args.DeviceId;
                statusFrame.SerialNumber = GarterioHelper.GetScannerSerialNumber(args.SerialNumberH, args.SerialNumberL);
                statusFrame.HardwareVersion = GarterioHelper.GetVersion(args.HardwareVersion);
                statusFrame.HardwareUpdateDate = GarterioHelper.GetDatetime(args.HardwareUpdateDate);
                statusFrame.DSPVersion = GarterioHelper.GetVersion(args.DSPVersion);
                statusFrame.DSPUpdateDate = GarterioHelper.GetVersion(args.DSPUpdateDate);

                for (int i = 0; i < (int)args.SubModuleBlockCount; i++)
                {
                    statusFrame.SubModuleBlock.Add(GarterioHelper.GetModuleDescription(ref args, i));
                }

                callback.Invoke(statusFrame);
            }
            );

            // The handler is registered before this request, so a response that arrives
            // immediately already has somewhere to go.
            NativeMethods.GetScannerInfo((uint)deviceId);

            Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "GetScannerInfo success");
            return true;
        }

        /// <summary>
        /// Dispatches on ScanType: ChannelScan goes to the model calibration request and
        /// FullBandScan to the full-band request. Any other value returns false without calling
        /// native code.
        /// </summary>
        public bool StartRssiScan(RssiScanRequestFrame frame)
        {
            switch (frame.ScanType)
            {
                case RssiScanType.ChannelScan:
                    Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "ModelCalibration StartRssiScan");
                    return StartModelCalibrationScan(frame);
                case RssiScanType.FullBandScan:
                    Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "FullBand StartRssiScan");
                    return StartCWFullBandScan(frame);
                default:
                    return false;
            }
        }


        /// <summary>
        /// Mirror of StartRssiScan; an unlisted scan type returns false.
        /// </summary>
        public bool StopRssiScan(int deviceId, RssiScanType scanType)
        {
            switch (scanType)
            {
                case RssiScanType.FullBandScan:
                    Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "FullBand StopRssiScan");
                    return StopCWFullBandScan(deviceId);
                case RssiScanType.ChannelScan:
                    Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "ModelCalibration StopRssiScan");
                    return StopModelCalibrationScan(deviceId);
            }

            return false;
        }

        /// <summary>
        /// Packs the frame into SpectrumScanReqArgs plus an unmanaged array holding one
        /// SpectrumScanReqDataBlock per requested range (start, end, resolution bandwidth), then
        /// sends it.
        /// </summary>
        public bool StartSpectrumScan(SpectrumScanRequestFrame frame)
        {
            var args = new SpectrumScanReqArgs();

            try
            {
                // Header fields are cast to the native widths, and Reserved gets a fresh 6-byte
                // array. Protocol, sweep count and demodulation mode come straight from the frame.
                args.DeviceId = (ushort)frame.CommonProperties.DeviceId;
                args.ScanNumb = (ushort)frame.CommonProperties.ScanNumber;
                args.Reserved = new byte[6];
                args.Protocol = (ushort)frame.Protocol;
                args.NumOfSweep = (ushort)frame.NumberOfSweep;
                args.DemodulationMode = (ushort)frame.DemodulationMode;
                args.DataBlockCount = (ushort)frame.SpectrumScanRequestDataBlocks.SpectrumScanRequestDataBlocks.Count;
                // The buffer holds the blocks back to back: count times the marshalled block size.
                // For 3 blocks of 12 bytes it is 36 bytes, with blocks at offsets 0, 12 and 24.
                // tempPoint walks these offsets by adding the size after each write.
                int dataBlockSize = Marshal.SizeOf(typeof(SpectrumScanReqDataBlock));
                var dataBlockPtr = Marshal.AllocHGlobal(Convert.ToInt32(dataBlockSize * args.DataBlockCount));
                int tempPoint = dataBlockPtr.ToInt32();

                for (int i = 0; i < args.DataBlockCount; i++)
                {
                    var block = frame.SpectrumScanRequestDataBlocks.SpectrumScanRequestDataBlocks[i];
                    var blockNative = new SpectrumScanReqDataBlock
                    {
                        StartFrequency = (uint)block.StartFrequency,
                        EndFrequency = (uint)block.EndFrequency,
                        RBW = (uint)block.Bandwidth
                    };

                    // Passes false because the freshly allocated buffer holds no earlier structure
                    // whose contents would need releasing.
                    Marshal.StructureToPtr(blockNative, new IntPtr(tempPoint), false);

                    tempPoint += dataBlockSize;
                }

                // Assigned only after every block is written; the finally below frees whatever
                // pointer is stored here.
                args.DataBlock = dataBlockPtr;

                // The data handler is registered and the scan id recorded before the request is
                // sent. Data arriving as soon as the scan starts is then both routed and tagged
                // with its scan id.
                InitSpectrumScanDataReceivedCallback();
                AddScanIdByMessageIdentity(frame.Identity, frame.CommonProperties.ScanId);

                // The block buffer is freed in finally as soon as this call returns or throws, so
                // it is valid only for the duration of the native request.
                return NativeMethods.SpectrumScanReq(ref args);
            }
            finally
            {
                Marshal.FreeHGlobal(args.DataBlock);
            }
        }

        /// <summary>
        /// Stops by disconnecting the device and then reconnecting. The reconnect passes ModuleType
        /// and the ConnectionSettings value as it stands after DisconnectScanner. The reconnect's
        /// result is not checked. The finally removes the spectrum handler and scan id even if
        /// reconnecting throws. True is returned whenever the disconnect succeeded.
        /// </summary>
        public bool StopSpectrumScan(int deviceId)
        {
            if (DisconnectScanner(deviceId))
            {
                try
                {
                    ConnectScanner(deviceId, ModuleType, ConnectionSettings);
                }
                finally
                {
                    DisposeSpectrumScanDataReceivedCallback();
                }
                
                return true;
            }

            return false;
        }

        /// <summary>
        /// Dispatches on LteSignalScanType to the cell coverage or pilot full-band request; other
        /// values return false.
        /// </summary>
        public bool StartSignalScan(SignalScanRequestFrame frame)
        {
            switch (frame.ScanType)
            {
                case LteSignalScanType.CellCoverageScan:
                    Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "StartCellCoverageScan");
                    return StartLteCellCoverageScan(frame);
                case LteSignalScanType.FullBandScan:
                    Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "StartPilotFullBandScan");
                    return StartLtePilotFullBandScan(frame);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Mirror of StartSignalScan; any other scan type returns false.
        /// </summary>
        public bool StopSignalScan(int deviceId, LteSignalScanType scanType)
        {
            switch (scanType)
            {
                case LteSignalScanType.FullBandScan:
                    Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "StopPilotFullBandScan");
                    return StopLtePilotFullBandScan(deviceId);
                case LteSignalScanType.CellCoverageScan:
                    Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "StopCellCoverageScan");
                    return StopLteCellCoverageScan(deviceId);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only managed disposal does work: it unregisters every native data handler, removes the
        /// recorded scan ids, then clears and nulls both maps. With disposing false nothing is
        /// released here.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                DisposeRssiScanDataReceivedCallback();
                DisposeSpectrumScanDataReceivedCallback();
                DisposeLTEPilotScanDataReceivedCallback();
                DisposeLTECellCoverageScanDataReceivedCallback();

                scanCallBacks.Clear();
                scanCallBacks = null;

                message2ScanId.Clear();
                message2ScanId = null;
            }
        }

        /// <summary>
        /// Handler for raw RSSI data from both full-band and channel scans; a delivery with no
        /// blocks is dropped. Each block sits at DataBlock plus i times the block size and holds a
        /// frequency and a pointer to DataLoopCount floats. With DataLoopCount 4, four readings are
        /// copied for that frequency. The finished list goes to the singleton's ScanCallback.
        /// </summary>
        private static void OnRssiScanRawDataReceived(ref CWScanOriginalDataRespArgs args)
        {
            if (args.DataBlockCount == 0)
            {
                return;
            }

            var response = new RssiRawDataResponseFrame();
            response.CommonProperties.DeviceId = (int)args.DeviceId;
            response.CommonProperties.ScanNumber = (int)args.ScanNumb;

            var rawDataResponseData = new List<RssiRawResponseData>();

            if (args.DataBlockCount > 0)
            {
                int dataBlockSize = Marshal.SizeOf(typeof(CWScanOriginalDataBlock));
                int dataBlockLength = 0;

                while (dataBlockLength < args.DataBlockCount)
                {
                    IntPtr ptr = new IntPtr(args.DataBlock.ToInt32() + (dataBlockLength * dataBlockSize));
                    var cwScanRawData = (CWScanOriginalDataBlock)Marshal.PtrToStructure(ptr, typeof(CWScanOriginalDataBlock));
                    // The reading count comes from the header's DataLoopCount and applies equally
                    // to every block.
                    float[] singleScanData = new float[args.DataLoopCount];
                    Marshal.Copy(cwScanRawData.RSSIs, singleScanData, 0, singleScanData.Length);

                    rawDataResponseData.Add(new RssiRawResponseData((int)cwScanRawData.Frequency, singleScanData.ToList().AsReadOnly()));
                    dataBlockLength++;
                }
            }

            response.RawDataList = new RssiRawResponseDataList(rawDataResponseData.AsReadOnly());

            Instance.ScanCallback(response);
        }

        /// <summary>
        /// Shared body for both calculated-data handlers. It copies header fields such as sample
        /// mode, precision, latitude and longitude, then reads one frequency and average RSSI pair
        /// per block. Nothing is published when DataBlockCount is 0.
        /// </summary>
        private static void OnRssiScanCalculatedDataReceived(CWScanCalculatedDataRespArgs args)
        {
            if (args.DataBlockCount == 0)
            {
                return;
            }

            var response = new RssiCalculatedDataResponseFrame();
            response.CommonProperties.DeviceId = (int)args.DeviceId;
            response.CommonProperties.ScanNumber = (int)args.ScanNumb;
            response.SampleMode = args.SampleMode;
            response.SamplePrecision = args.SamplePrecision;
            response.Latitude = args.Latitude;
            response.Longitude = args.Longitude;

            var calculatedResponseData = new List<RssiCalculatedResponseData>();

            if (args.DataBlockCount > 0)
            {
                int dataBlockSize = Marshal.SizeOf(typeof(CWScanCalculatedDataBlock));
                int dataBlockLength = 0;

                while (dataBlockLength < args.DataBlockCount)
                {
                    IntPtr ptr = new IntPtr(args.DataBlock.ToInt32() + (dataBlockLength * dataBlockSize));
                    var cwScanCalculatedData = (CWScanCalculatedDataBlock)Marshal.PtrToStructure(ptr, typeof(CWScanCalculatedDataBlock));

                    calculatedResponseData.Add(new RssiCalculatedResponseData((int)cwScanCalculatedData.Frequency, cwScanCalculatedData.AverageRSSI));
                    dataBlockLength++;
                }

                response.CalculatedDataList = new RssiCalculatedResponseDataList(calculatedResponseData.AsReadOnly());

                Instance.ScanCallback(response);
            }
        }

        /// <summary>
        /// Wrapper with the ref signature the native callback needs; args is handed by value to the
        /// shared body.
        /// </summary>
        private static void OnRssiFullbandScanCalculatedDataReceived(ref CWScanCalculatedDataRespArgs args)
        {
            OnRssiScanCalculatedDataReceived(args);
        }

        /// <summary>
        /// Channel-scan counterpart of the full-band wrapper, with the same body.
        /// </summary>
        private static void OnRssiModelScanCalculatedDataReceived(ref CWScanCalculatedDataRespArgs args)
        {
            OnRssiScanCalculatedDataReceived(args);
        }

        /// <summary>
        /// Reads one frequency and RSSI pair per SpectrumScanRespDataBlock and publishes a
        /// SpectrumScanResponseFrame. An empty delivery produces no frame.
        /// </summary>
        private static void OnSpectrumScanDataReceived(ref SpectrumScanDataRespArgs args)
        {

            if (args.DataBlockCount == 0)
            {
                return;
            }

            var response = new SpectrumScanResponseFrame();

            response.CommonProperties.DeviceId = (int)args.DeviceId;
            response.CommonProperties.ScanNumber = (int)args.ScanNumb;

            var dataBlocks = new List<SpectrumScanDataBlock>();

            if (args.DataBlockCount > 0)
            {
                int dataBlockSize = Marshal.SizeOf(typeof(SpectrumScanRespDataBlock));
                int dataBlockLength = 0;

                while (dataBlockLength < args.DataBlockCount)
                {
                    IntPtr ptr = new IntPtr(args.DataBlock.ToInt32() + (dataBlockLength * dataBlockSize));
                    var dataBlock = (SpectrumScanRespDataBlock)Marshal.PtrToStructure(ptr, typeof(SpectrumScanRespDataBlock));

                    dataBlocks.Add(new SpectrumScanDataBlock((int)dataBlock.Frequency, dataBlock.RSSI));
                    dataBlockLength++;
                }

                response.SpectrumScanDataBlocks = new SpectrumScanDataBlockList(dataBlocks.AsReadOnly());

                Instance.ScanCallback(response);
            }
        }

        /// <summary>
        /// Handler for both LTE pilot full-band and cell coverage data. Header flags are copied
        /// onto the response. Each cell block is then expanded into synchronization,
        /// reference-signal, timeslot, channel, broadcast, layer 3 and resource-block data. Nested
        /// arrays are reached through pointers inside each block, each with its own count, and a
        /// count of 0 leaves that list empty.
        /// </summary>
        private static void OnSignalScanDataReceived(ref LTEPilotScanDataRespArgs args)
        {
            if (args.DataBlockCount == 0)
            {
                return;
            }

            var response = new SignalScanDataResponseFrame();

            response.CommonProperties.DeviceId = (int)args.DeviceId;
            response.CommonProperties.ScanNumber = (int)args.ScanNumb;
            response.SIBMessages = (int)args.SIBMessages;
            response.PSSMeasurement = args.PSSMeasurement;
            response.SSSMeasurement = args.SSSMeasurement;
            response.RS0Measurement = args.RS0Measurement;
            response.RS1Measurement = args.RS1Measurement;
            response.TimeslotMeasurement = args.TimeslotMeasurement;
            response.BCHMeasurement = args.BCHMeasurement;
            response.CoChannelDetectionMeasurement = args.CoChannelDetectionMeasurement;
            response.RBMeasurement = args.RBMeasurement;
            response.MultiPathMeasurement = args.MultiPathMeasurement;
            // FrameStructureType decides, further down, which of the TDD or FDD timeslot sets is
            // filled from the block.
            response.FrameStructureType = (LteFrameStructureType)args.FrameStructureType;
            response.FourAntennaMeasurement = args.FourAntennaMeasurement;
            response.MeasureBandwidth = (LteScanMeasureBandwidth)args.MeasureBandwidth;

            var scanResponseDataList = new List<LteScanResponseData>();

            if (args.DataBlockCount > 0)
            {
                int dataBlockSize = Marshal.SizeOf(typeof(LTEPilotScanRespDataBlock));
                int dataBlockLength = 0;

                while (dataBlockLength < args.DataBlockCount)
                {
                    IntPtr ptr = new IntPtr(args.DataBlock.ToInt32() + (dataBlockLength * dataBlockSize));
                    var dataBlock = (LTEPilotScanRespDataBlock)Marshal.PtrToStructure(ptr, typeof(LTEPilotScanRespDataBlock));

                    //gen a response item 
                    var singData = new LteScanResponseData();
                    singData.Frequency = (int)dataBlock.Frequency;
                    singData.CellId = (int)dataBlock.PCI;

                    singData.PrimarySynchronizationSignal =
                        new LteScanMeasurementData
                        {
                            Rssi = dataBlock.PSSDataBlock.RSSI,
                            ReceivedPower = dataBlock.PSSDataBlock.RP,
                            ReceivedQuality = dataBlock.PSSDataBlock.RQ,
                            Timing = dataBlock.PSSDataBlock.Timing,
                            Cinr = dataBlock.PSSDataBlock.CINR
                        };

                    singData.SecondarySynchronizationSignal =
                        new LteScanMeasurementData
                        {
                            Rssi = dataBlock.SSSDataBlock.RSSI,
                            ReceivedPower = dataBlock.SSSDataBlock.RP,
                            ReceivedQuality = dataBlock.SSSDataBlock.RQ,
                            Timing = dataBlock.SSSDataBlock.Timing,
                            Cinr = dataBlock.SSSDataBlock.CINR
                        };

                    //Antennal measurements
                    var referenceSignal = new List<LteScanMeasurementData>();

                    // Adds one entry per antenna. For each antenna, FingerCount multipath readings
                    // are read from LTEMultiPathData, so FingerCount 3 adds three RSSI and three
                    // timing values.
                    if (dataBlock.RSDataBlock.AntennaCount > 0)
                    {
                        int singAntennaScanDataSize = Marshal.SizeOf(typeof(LTERSAntennaDataBlock));
                        int singAntennalength = 0;

                        while (singAntennalength < dataBlock.RSDataBlock.AntennaCount)
                        {
                            // Antenna entries sit back to back behind AntennaDataBlock, each at
                            // its index times the antenna block size.
                            IntPtr antennaPtr = new IntPtr(((IntPtr)dataBlock.RSDataBlock.AntennaDataBlock).ToInt32() + (singAntennalength * singAntennaScanDataSize));
                            var antennaData = (LTERSAntennaDataBlock)Marshal.PtrToStructure(antennaPtr, typeof(LTERSAntennaDataBlock));

                            var singScanData = new LteScanMeasurementData { Rssi = antennaData.RSAntennaRSSI };
                            singScanData.ReceivedPower = antennaData.RSAntennaRP;
                            singScanData.ReceivedQuality = antennaData.RSAntennaRQ;
                            singScanData.Timing = antennaData.RSAntennaTiming;

                            singScanData.Cinr = antennaData.RSAntennaCINR;
                            singScanData.FingerCount = antennaData.FingerCount;

                            for (int i = 0; i < antennaData.FingerCount; i++)
                            {
                                singScanData.MultipathDatas.Rssi.Add(antennaData.LTEMultiPathData[i].RSSI);
                                // Multipath timing is converted to int, while RSSI is kept as
                                // read.
                                singScanData.MultipathDatas.Timing.Add((int)antennaData.LTEMultiPathData[i].Timing);
                            }

                            referenceSignal.Add(singScanData);

                            singAntennalength++;
                        }
                    }

                    singData.ReferenceSignals = new LteScanMeasurementDataList(referenceSignal.AsReadOnly());

                    //TDD
                    singData.TDDTimeSlotData = new LteTddTimeslotData(0, 0, new List<float>().ToList().AsReadOnly(), 0, 0, 0, 0,0, new List<float>().ToList().AsReadOnly(), 0);

                    // Both timeslot objects are always created with empty lists and zeros. Only
                    // the one matching FrameStructureType is overwritten from the block; the other
                    // keeps those defaults.
                    if (response.FrameStructureType == LteFrameStructureType.TDD)
                    {
                        singData.TDDTimeSlotData.UpLinkDownlinkConfiguration = dataBlock.TDDTimeslotDataBlock.UpLinkDownlinkConfiguration;
                        singData.TDDTimeSlotData.SpecialSubFrameConfiguration = dataBlock.TDDTimeslotDataBlock.SpecialSubframeConfiguration;
                        // The native array fields are copied into read-only lists.
                        singData.TDDTimeSlotData.TimeslotRssi = dataBlock.TDDTimeslotDataBlock.TimeslotRSSI.ToList().AsReadOnly();
                        singData.TDDTimeSlotData.FirstSubFrameRssi = dataBlock.TDDTimeslotDataBlock.RSSI5ms1;
                        singData.TDDTimeSlotData.SecondSubFrameRssi = dataBlock.TDDTimeslotDataBlock.RSSI5ms2;
                        singData.TDDTimeSlotData.Rssi10ms = dataBlock.TDDTimeslotDataBlock.RSSI10ms;

                        singData.TDDTimeSlotData.SymbolCountPerTimeslot = dataBlock.TDDTimeslotDataBlock.SymbolCountPerTimeslot;
                        singData.TDDTimeSlotData.TotalSymbolCount = (int)dataBlock.TDDTimeslotDataBlock.TotalSymbolCount;

                        singData.TDDTimeSlotData.OfdmSymbolRssi = dataBlock.TDDTimeslotDataBlock.OFDMSymbolRSSI.ToList().AsReadOnly();
                        singData.TDDTimeSlotData.FpassLoss = dataBlock.TDDTimeslotDataBlock.FPassLoss;
                    }

                    //FDD
                    singData.FDDTimeSlotData = new LteFddTimeslotData(new List<float>().ToList().AsReadOnly(), 0, 0, 0, 0, 0, new List<float>().ToList().AsReadOnly(), 0);

                    // FDD counterpart; a TDD response leaves these FDD fields at their empty
                    // defaults.
                    if (response.FrameStructureType == LteFrameStructureType.FDD)
                    {
                        singData.FDDTimeSlotData.TimeslotRssi = dataBlock.FDDTimeslotDataBlock.TimeslotRSSI.ToList().AsReadOnly();
                        singData.FDDTimeSlotData.FirstSubFrameRssi = dataBlock.FDDTimeslotDataBlock.RSSI5ms1;
                        singData.FDDTimeSlotData.SecondSubFrameRssi = dataBlock.FDDTimeslotDataBlock.RSSI5ms2;
                        singData.FDDTimeSlotData.Rssi10ms = dataBlock.FDDTimeslotDataBlock.RSSI10ms;

                        singData.FDDTimeSlotData.SymbolCountPerTimeslot = dataBlock.FDDTimeslotDataBlock.SymbolCountPerTimeslot;
                        singData.FDDTimeSlotData.TotalSymbolCount = (int)dataBlock.FDDTimeslotDataBlock.TotalSymbolCount;
                        singData.FDDTimeSlotData.OfdmSymbolRssi = dataBlock.FDDTimeslotDataBlock.OFDMSymbolRSSI.ToList().AsReadOnly();
                        singData.FDDTimeSlotData.FpassLoss = dataBlock.FDDTimeslotDataBlock.FPassLoss;
                    }

                    // The PDCCH and PDSCH measurements carry no timing value, so Timing is left
                    // unset on them.
                    singData.PhysicalDownlinkControlChannel = new LteScanMeasurementData
                    {
                        Rssi = dataBlock.PDCCHDataBlock.RSSI,
                        ReceivedPower = dataBlock.PDCCHDataBlock.RP,
                        ReceivedQuality = dataBlock.PDCCHDataBlock.RQ,
                        Cinr = dataBlock.PDCCHDataBlock.CINR
                    };

                    singData.PhysicalDownlinkSharedChannel = new LteScanMeasurementData
                    {
                        Rssi = dataBlock.PDSCHDataBlock.RSSI,
                        ReceivedPower = dataBlock.PDSCHDataBlock.RP,
                        ReceivedQuality = dataBlock.PDSCHDataBlock.RQ,
                        Cinr = dataBlock.PDSCHDataBlock.CINR
                    };

                    singData.PhysicalBroadcastChannel = new LteScanMeasurementData
                    {
                        Rssi = dataBlock.BCHDataBlock.PBCHRSSI,
                        ReceivedPower = dataBlock.BCHDataBlock.PBCHRP,
                        ReceivedQuality = dataBlock.BCHDataBlock.PBCHRQ,
                        Cinr = dataBlock.BCHDataBlock.PBCHCINR
                    };

                    // Bler is not taken from the block but set to FloatInvalidValid. EVM points
                    // are attached once this object exists.
                    singData.BroadcastChannel = new LteBchData
                    {
                        Bandwidth = (int)dataBlock.BCHDataBlock.Bandwidth,
                        AntennaCount = dataBlock.BCHDataBlock.AntennaCount,
                        Bler = FloatInvalidValid,
                        Evm = dataBlock.BCHDataBlock.EVM
                    };

                    //EVMPointDataBlock
                    var evmPointDataBlocks = new List<LteEvmPointData>();

                    int singlEvmPointDataSize = Marshal.SizeOf(typeof(LTEEVMPointDataBlock));
                    int singlEvmPointDatalength = 0;

                    while (singlEvmPointDatalength < dataBlock.BCHDataBlock.EVMPointCount)
                    {
                        IntPtr evmPointPtr = new IntPtr(((IntPtr)dataBlock.BCHDataBlock.EVMPointDataBlock).ToInt32() + (singlEvmPointDatalength * singlEvmPointDataSize));
                        var evmPoint = (LTEEVMPointDataBlock)Marshal.PtrToStructure(evmPointPtr, typeof(LTEEVMPointDataBlock));

                        evmPointDataBlocks.Add(new LteEvmPointData(evmPoint.IValue,evmPoint.QValue));

                        singlEvmPointDatalength++;
                    }
                    singData.BroadcastChannel.EvmPoints = new LteEvmPointDataList(evmPointDataBlocks.AsReadOnly());

                    //L3 Message Data
                    var layer3MessageList = new List<LteLayer3MessageData>();

                    // Each message entry is added even when its MessageLength is 0. Such an entry
                    // keeps the default frame number, slot and payload of a new
                    // LteLayer3MessageData.
                    if (dataBlock.MessageCount > 0)
                    {
                        int singlL3MessageDataBlockSize = Marshal.SizeOf(typeof(LTELayer3MessageDataBlock));
                        int singlL3MessageDataBlockLength = 0;

                        while (singlL3MessageDataBlockLength < dataBlock.MessageCount)
                        {
                            IntPtr l3MessagePtr = new IntPtr(((IntPtr)dataBlock.Layer3MessageDataBlock).ToInt32() + (singlL3MessageDataBlockLength * singlL3MessageDataBlockSize));
                            var l3Message = (LTELayer3MessageDataBlock)Marshal.PtrToStructure(l3MessagePtr, typeof(LTELayer3MessageDataBlock));

                            var singL3MessageData = new LteLayer3MessageData();

                            if (l3Message.MessageLength > 0)
                            {
                                singL3MessageData.Sfn = (int)l3Message.Sfn;
                                singL3MessageData.SlotNumber = (int)l3Message.SlotNum;
                                singL3MessageData.Layer3Message = l3Message.Layer3Message.ToList().AsReadOnly();
                            }

                            layer3MessageList.Add(singL3MessageData);

                            singlL3MessageDataBlockLength++;
                        }
                    }

                    singData.Layer3MessageDatas = new LteLayer3MessageDataList(layer3MessageList.AsReadOnly());

                    // RbCount and the RBRSSI array are copied as given; the array is not trimmed
                    // to RbCount.
                    singData.ResourceBlock = new LteRbData { RbCount = (int)dataBlock.RBDataBlock.RBCount, Rssi = dataBlock.RBDataBlock.RBRSSI.ToList().AsReadOnly() };

                    scanResponseDataList.Add(singData);

                    dataBlockLength++;
                }
            }

            response.ScanResponseDataList = new LteScanResponseDataList(scanResponseDataList.AsReadOnly());

            // A frame is published for every non-empty delivery, whatever measurement flags are
            // set.
            Instance.ScanCallback(response);
        }

        /// <summary>
        /// Only this path updates ModuleType and ConnectionSettings, and only when the native
        /// connect returns true.
        /// </summary>
        private bool ConnectScanner(int deviceId, ModuleType moduleType, ConnectionSettings connectionSettings)
        {
            if (NativeMethods.ConnectScanner((uint)deviceId, moduleType, connectionSettings))
            {
                ModuleType = moduleType;
                ConnectionSettings = connectionSettings;

                Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "connect garterio success device id is {0} connectStr is {1}");

                return true;
            }

            Tracer.Write(TraceCategory.EquipmentInterface, TraceEventType.Information, "connect garterio faild device id is {0} connectStr is {1}");

            return false;
        }

        /// <summary>
        /// Full-band RSSI request with one block per frequency range carrying start, end, spacing
        /// and measured bandwidth. It follows the same allocate, write, register, record, send and
        /// free sequence as StartSpectrumScan.
        /// </summary>
        private bool StartCWFullBandScan(RssiScanRequestFrame frame)
        {
            var args = new CWFullBandScanReqArgs();

            try
            {
                args.DeviceId = (uint)frame.CommonProperties.DeviceId;
                args.ScanNumb = (uint)frame.CommonProperties.ScanNumber;
                args.Reserved = new byte[6];
                args.Protocol = (ushort)frame.Protocol;
                args.SampleMode = frame.SampleMode;
                args.SamplePrecision = frame.SamplePrecision;
                // The list count is cast to the ushort DataBlockCount, which then drives both the
                // allocation size and the write loop.
                args.DataBlockCount = (ushort)frame.FullBandRequestDataList.DataList.Count;
                int dataBlockSize = Marshal.SizeOf(typeof(CWFullBandScanReqDataBlock));
                var dataBlockPtr = Marshal.AllocHGlobal(Convert.ToInt32(dataBlockSize * args.DataBlockCount));
                int tempPoint = dataBlockPtr.ToInt32();

                for (int i = 0; i < args.DataBlockCount; i++)
                {
                    var block = frame.FullBandRequestDataList.DataList[i];
                    var blockNative = new CWFullBandScanReqDataBlock
                    {
                        StartFrequency = (uint)block.StartFrequency,
                        EndFrequency = (uint)block.EndFrequency,
                        Spacing = (uint)block.Spacing,
                        Bandwidth = (uint)block.MeasuredBandwidth
                    };

                    Marshal.StructureToPtr(blockNative, new IntPtr(tempPoint), false);

                    tempPoint += dataBlockSize;
                }

                args.DataBlock = dataBlockPtr;

                // Receives frame.ScanType, which is FullBandScan on the path from StartRssiScan,
                // so the full-band raw and calculated handlers are registered.
                InitRssiScanDataReceivedCallback(frame.ScanType);
                AddScanIdByMessageIdentity(frame.Identity, frame.CommonProperties.ScanId);

                return NativeMethods.CWFullBandScanReq(ref args);
            }
            finally
            {
                Marshal.FreeHGlobal(args.DataBlock);
            }
        }

        /// <summary>
        /// The stop is sent as a full-band request with zero blocks, a null block pointer and scan
        /// number 0, using the protocol derived from the stored ModuleType. Handlers and the RSSI
        /// scan id are removed only if the native call returns true; on false they stay registered.
        /// </summary>
        private bool StopCWFullBandScan(int deviceId)
        {
            var args = new CWFullBandScanReqArgs();

            args.DeviceId = (uint)deviceId;
            args.ScanNumb = 0;
            args.Reserved = new byte[6];
            args.Protocol = (ushort)GetProtocolByModuleType();
            args.SampleMode = 0;
            args.SamplePrecision = 0;
            args.DataBlockCount = 0;
            args.DataBlock = IntPtr.Zero;

            if (NativeMethods.CWFullBandScanReq(ref args))
            {
                DisposeRssiScanDataReceivedCallback();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Channel request with one block per channel carrying frequency and measured bandwidth;
        /// otherwise built and sent like the full-band request.
        /// </summary>
        private bool StartModelCalibrationScan(RssiScanRequestFrame frame)
        {
            var args = new ModelEmendScanReqArgs();

            try
            {
                args.DeviceId = (uint)frame.CommonProperties.DeviceId;
                args.ScanNumb = (uint)frame.CommonProperties.ScanNumber;
                args.Reserved = new byte[6];
                args.Protocol = (ushort)frame.Protocol;
                args.SampleMode = frame.SampleMode;
                args.SamplePrecision = frame.SamplePrecision;
                args.DataBlockCount = (ushort)frame.ChannelRequestDataList.DataList.Count;
                int dataBlockSize = Marshal.SizeOf(typeof(ModelEmendScanReqDataBlock));
                var dataBlockPtr = Marshal.AllocHGlobal(Convert.ToInt32(dataBlockSize * args.DataBlockCount));
                int tempPoint = dataBlockPtr.ToInt32();

                for (int i = 0; i < args.DataBlockCount; i++)
                {
                    var block = frame.ChannelRequestDataList.DataList[i];
                    var blockNative = new ModelEmendScanReqDataBlock
                    {
                        Bandwidth = (uint)block.MeasuredBandwidth,
                        Frequency = (uint)block.Frequency
                    };

                    Marshal.StructureToPtr(blockNative, new IntPtr(tempPoint), false);

                    tempPoint += dataBlockSize;
                }

                args.DataBlock = dataBlockPtr;

                InitRssiScanDataReceivedCallback(frame.ScanType);
                AddScanIdByMessageIdentity(frame.Identity, frame.CommonProperties.ScanId);

                return NativeMethods.ModelEmendScanReq(ref args);
            }
            finally
            {
                Marshal.FreeHGlobal(args.DataBlock);
            }
        }

        /// <summary>
        /// Same empty-request stop as StopCWFullBandScan, sent through the model calibration
        /// request instead.
        /// </summary>
        private bool StopModelCalibrationScan(int deviceId)
        {
            var args = new ModelEmendScanReqArgs();

            args.DeviceId = (uint)deviceId;
            args.ScanNumb = 0;
            args.Reserved = new byte[6];
            args.Protocol = (ushort)GetProtocolByModuleType();
            args.SampleMode = 0;
            args.SamplePrecision = 0;
            args.DataBlockCount = 0;
            args.DataBlock = IntPtr.Zero;

            if (NativeMethods.ModelEmendScanReq(ref args))
            {
                DisposeRssiScanDataReceivedCallback();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies top count, sort type, SIB selection, the measurement flags, frame structure, the
        /// TDD configuration values and bandwidth from the frame. It then writes one start and end
        /// frequency block per range.
        /// </summary>
        private bool StartLtePilotFullBandScan(SignalScanRequestFrame frame)
        {
            var args = new LTEPilotFullBandScanReqArgs();

            try
            {
                args.DeviceId = (ushort)frame.CommonProperties.DeviceId;
                args.ScanNumb = (ushort)frame.CommonProperties.ScanNumber;
                args.Reserved = new byte[6];
                args.TopNumber = (uint)frame.TopNumber;
                args.SortType = (LTEPilotScanSortType)frame.SortType;
                args.SIBMessages = (uint)frame.SIBMessages;
                args.PSSMeasurement = frame.PSSMeasurement;
                args.SSSMeasurement = frame.SSSMeasurement;
                args.RS0Measurement = frame.RS0Measurement;
                args.RS1Measurement = frame.RS1Measurement;
                args.TimeslotMeasurement = frame.TimeslotMeasurement;
                args.BCHMeasurement = frame.BCHMeasurement;
                args.CoChannelDetectionMeasurement = frame.CoChannelDetectionMeasurement;
                args.MultiPathMeasurement = frame.MultiPathMeasurement;
                args.FrameStructureType = (LTEPilotScanFrameStructureType)frame.FrameStructureType;
                args.UpLinkDownlinkConfiguration = frame.UpLinkDownlinkConfiguration;
                args.SpecialSubframeConfiguration = frame.SpecialSubframeConfiguration;
                args.FourAntennaMeasurement = frame.FourAntennaMeasurement;
                args.MeasureBandwidth = (LTEPilotScanMeasureBandwidth)frame.MeasureBandwidth;
                args.DataBlockCount = (ushort)frame.FullBandRequestDataList.DataList.Count;
                int dataBlockSize = Marshal.SizeOf(typeof(LTEPilotFullBandScanReqDataBlock));
                var dataBlockPtr = Marshal.AllocHGlobal(Convert.ToInt32(dataBlockSize * args.DataBlockCount));
                int tempPoint = dataBlockPtr.ToInt32();

                for (int i = 0; i < args.DataBlockCount; i++)
                {
                    var block = frame.FullBandRequestDataList.DataList[i];
                    var blockNative = new LTEPilotFullBandScanReqDataBlock
                    {
                        StartFrequency = (uint)block.StartFrequency,
                        EndFrequency = (uint)block.EndFrequency
                    };

                    Marshal.StructureToPtr(blockNative, new IntPtr(tempPoint), false);

                    tempPoint += dataBlockSize;
                }

                args.DataBlock = dataBlockPtr;

                InitLTEPilotScanDataReceivedCallback();
                AddScanIdByMessageIdentity(frame.Identity, frame.CommonProperties.ScanId);

                return NativeMethods.LTEPilotFullBandScanReq(ref args);
            }
            finally
            {
                Marshal.FreeHGlobal(args.DataBlock);
            }
        }

        /// <summary>
        /// Stop request with every flag false, zero counts and a null block pointer; TDD and 20 MHz
        /// are the values placed in this empty request. On success the pilot handler is
        /// unregistered and the scan id under the LTE broadcast channel request identity is
        /// removed.
        /// </summary>
        private bool StopLtePilotFullBandScan(int deviceId)
        {
            var args = new LTEPilotFullBandScanReqArgs();

            args.DeviceId = (uint)deviceId;
            args.ScanNumb = 0;
            args.Reserved = new byte[6];
            args.TopNumber = 0;
            args.SortType = LTEPilotScanSortType.Unsort;
            args.SIBMessages = 0;
            args.PSSMeasurement = false;
            args.SSSMeasurement = false;
            args.RS0Measurement = false;
            args.RS1Measurement = false;
            args.TimeslotMeasurement = false;
            args.BCHMeasurement = false;
            args.CoChannelDetectionMeasurement = false;
            args.MultiPathMeasurement = false;
            args.FrameStructureType = LTEPilotScanFrameStructureType.TDD;
            args.UpLinkDownlinkConfiguration = 0;
            args.SpecialSubframeConfiguration = 0;
            args.FourAntennaMeasurement = false;
            args.MeasureBandwidth = LTEPilotScanMeasureBandwidth.BW_20MHz;
            args.DataBlockCount = 0;
            args.DataBlock = IntPtr.Zero;

            if (NativeMethods.LTEPilotFullBandScanReq(ref args))
            {
                DisposeLTEPilotScanDataReceivedCallback();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Built like the pilot request, plus resource-block selection and a per-frequency
        /// selection array.
        /// </summary>
        private bool StartLteCellCoverageScan(SignalScanRequestFrame frame)
        {
            var args = new LTECellCoverageScanReqArgs();

            try
            {
                args.DeviceId = (ushort)frame.CommonProperties.DeviceId;
                args.ScanNumb = (ushort)frame.CommonProperties.ScanNumber;
                args.Reserved = new byte[6];
                args.TopNumber = (uint)frame.TopNumber;
                args.SortType = (LTEPilotScanSortType)frame.SortType;
                args.SIBMessages = (uint)frame.SIBMessages;
                args.PSSMeasurement = frame.PSSMeasurement;
                args.SSSMeasurement = frame.SSSMeasurement;
                args.RS0Measurement = frame.RS0Measurement;
                args.RS1Measurement = frame.RS1Measurement;
                args.TimeslotMeasurement = frame.TimeslotMeasurement;
                args.BCHMeasurement = frame.BCHMeasurement;
                args.CoChannelDetectionMeasurement = frame.CoChannelDetectionMeasurement;
                args.RBMeasurement = frame.RBMeasurement;
                args.MultiPathMeasurement = frame.MultiPathMeasurement;
                args.FrameStructureType = (LTEPilotScanFrameStructureType)frame.FrameStructureType;
                args.UpLinkDownlinkConfiguration = frame.UpLinkDownlinkConfiguration;
                args.SpecialSubframeConfiguration = frame.SpecialSubframeConfiguration;
                args.FourAntennaMeasurement = frame.FourAntennaMeasurement;
                args.MeasureBandwidth = (LTEPilotScanMeasureBandwidth)frame.MeasureBandwidth;

                // RBIndex always has 120 entries. With RBMeasurement set, all entries are true and
                // RBCount ends at 120; otherwise all stay false and RBCount stays 0.
                args.RBCount = 0;
                args.RBIndex = new bool[120];

                if (args.RBMeasurement)
                {
                    for (int i = 0; i < args.RBIndex.Length; i++)
                    {
                        args.RBIndex[i] = true;
                        args.RBCount++;
                    }
                }

                // The list count becomes the ushort DataBlockCount, which sizes the buffer and
                // bounds the write loop.
                args.DataBlockCount = (ushort)frame.CellRequestDataList.DataList.Count;
                int dataBlockSize = Marshal.SizeOf(typeof(LTECellCoverageScanReqDataBlock));
                var dataBlockPtr = Marshal.AllocHGlobal(Convert.ToInt32(dataBlockSize * args.DataBlockCount));
                int tempPoint = dataBlockPtr.ToInt32();

                for (int i = 0; i < args.DataBlockCount; i++)
                {
                    var block = frame.CellRequestDataList.DataList[i];
                    LTECellCoverageScanReqDataBlock blockNative;
                    blockNative.Frequency = (uint)block.Frequency;
                    // All 504 flags in PCI are set to true for every requested frequency.
                    blockNative.PCI = new bool[504];
                    for (int j = 0; j < blockNative.PCI.Length; j++)
                    {
                        blockNative.PCI[j] = true;
                    }

                    Marshal.StructureToPtr(blockNative, new IntPtr(tempPoint), true);

                    tempPoint += dataBlockSize;
                }

                args.DataBlock = dataBlockPtr;

                InitLTECellCoverageScanDataReceivedCallback();
                AddScanIdByMessageIdentity(frame.Identity, frame.CommonProperties.ScanId);

                return NativeMethods.LTECellCoverageScanReq(ref args);
            }
            finally
            {
                Marshal.FreeHGlobal(args.DataBlock);
            }
        }

        /// <summary>
        /// Empty stop request with every flag false and an all-false 120-entry RBIndex. On success
        /// the cell coverage handler is unregistered and the scan id under the LTE broadcast
        /// channel request identity is removed.
        /// </summary>
        private bool StopLteCellCoverageScan(int deviceId)
        {
            var args = new LTECellCoverageScanReqArgs();

            args.DeviceId = (uint)deviceId;
            args.ScanNumb = 0;
            args.Reserved = new byte[6];
            args.TopNumber = 0;
            args.SortType = LTEPilotScanSortType.Unsort;
            args.SIBMessages = 0;
            args.PSSMeasurement = false;
            args.SSSMeasurement = false;
            args.RS0Measurement = false;
            args.RS1Measurement = false;
            args.TimeslotMeasurement = false;
            args.BCHMeasurement = false;
            args.CoChannelDetectionMeasurement = false;
            args.RBMeasurement = false;
            args.MultiPathMeasurement = false;
            args.FrameStructureType = LTEPilotScanFrameStructureType.TDD;
            args.UpLinkDownlinkConfiguration = 0;
            args.SpecialSubframeConfiguration = 0;
            args.FourAntennaMeasurement = false;
            args.MeasureBandwidth = LTEPilotScanMeasureBandwidth.BW_20MHz;
            args.RBCount = 0;
            args.RBIndex = new bool[120];
            args.DataBlockCount = 0;
            args.DataBlock = IntPtr.Zero;

            if (NativeMethods.LTECellCoverageScanReq(ref args))
            {
                DisposeLTECellCoverageScanDataReceivedCallback();

                return true;
            }

            return false;
        }


        /// <summary>
        /// Called directly by the static native handlers, on whatever thread they run. The scan id
        /// is attached through two lookups: response identity to request identity via the table,
        /// then request identity to the id recorded at start. If either lookup misses, the frame
        /// keeps its own ScanId. The frame is then delivered only if a callback is registered for
        /// its DeviceId; otherwise it is dropped.
        /// </summary>
        private void ScanCallback(GarterioApiResponseFrame response)
        {
            if (response2RequestLookUpTable.TryGetValue(response.Identity, out var requestId))
            {
                if (message2ScanId.TryGetValue(requestId, out var parsedId))
                {
                    response.CommonProperties.ScanId = parsedId;
                }
            }

            if (scanCallBacks.TryGetValue(response.CommonProperties.DeviceId, out var callback))
            {
                callback.Invoke(response);
            }
        }

        /// <summary>
        /// Raw data from full-band and channel scans is registered through different native
        /// functions, but calculated data goes through the same one, each scan kind with its own
        /// delegate field. Any other scan type registers nothing.
        /// </summary>
        private void InitRssiScanDataReceivedCallback(RssiScanType scanType)
        {
            switch (scanType)
            {
                case RssiScanType.FullBandScan:
                    // Both raw registrations pass the same delegate, so raw data from either kind
                    // reaches OnRssiScanRawDataReceived.
                    NativeMethods.OnCWFullBandScanDataReceived(delegateRssiScanRawDataReceived);
                    NativeMethods.OnCWScanCalculatedDataReceived(delegateRssiFullBandScanCalculatedDataReceived);
                    break;
                case RssiScanType.ChannelScan:
                    NativeMethods.OnModelEmendScanDataReceived(delegateRssiScanRawDataReceived);
                    NativeMethods.OnCWScanCalculatedDataReceived(delegateRssiModelCalibrationScanCalculatedDataReceived);
                    break;
            }
        }

        private void InitSpectrumScanDataReceivedCallback()
        {
            NativeMethods.OnSpectrumScanDataReceived(delegateSpectrumScanDataReceived);
        }

        private void InitLTEPilotScanDataReceivedCallback()
        {
            NativeMethods.OnLTEPilotFullBandScanDataReceived(delegateLTEPilotScanDataReceived);
        }

        private void InitLTECellCoverageScanDataReceivedCallback()
        {
            NativeMethods.OnLTECellCoverageScanDataReceived(delegateLTECellCoverageScanDataReceived);
        }

        /// <summary>
        /// Clears all three RSSI registrations regardless of which scan kind was started, and drops
        /// the scan id stored under the RSSI start request.
        /// </summary>
        private void DisposeRssiScanDataReceivedCallback()
        {
            RemoteScanIdByMessageIdentity(MessageIdentity.ScanningBbeRssiStartScanRequest);
            NativeMethods.OnCWFullBandScanDataReceived(null);
            NativeMethods.OnModelEmendScanDataReceived(null);
            NativeMethods.OnCWScanCalculatedDataReceived(null);
        }

        private void DisposeSpectrumScanDataReceivedCallback()
        {
            RemoteScanIdByMessageIdentity(MessageIdentity.ScanningBbeSpectrumStartScanRequest);
            NativeMethods.OnSpectrumScanDataReceived(null);
        }

        /// <summary>
        /// Pilot and cell coverage teardown both remove the scan id stored under the LTE broadcast
        /// channel request identity.
        /// </summary>
        private void DisposeLTEPilotScanDataReceivedCallback()
        {
            RemoteScanIdByMessageIdentity(MessageIdentity.ScanningBbeLteStartLteBroadcastChannelScanningRequest);
            NativeMethods.OnLTEPilotFullBandScanDataReceived(null);
        }

        private void DisposeLTECellCoverageScanDataReceivedCallback()
        {
            RemoteScanIdByMessageIdentity(MessageIdentity.ScanningBbeLteStartLteBroadcastChannelScanningRequest);
            NativeMethods.OnLTECellCoverageScanDataReceived(null);
        }

        /// <summary>
        /// Removing before adding keeps one id per identity and avoids Dictionary.Add's
        /// duplicate-key exception when a scan restarts.
        /// </summary>
        private void AddScanIdByMessageIdentity(MessageIdentity msgId, int scanId)
        {
            RemoteScanIdByMessageIdentity(msgId);
            message2ScanId.Add(msgId, scanId);
        }

        /// <summary>
        /// An absent identity is ignored.
        /// </summary>
        private void RemoteScanIdByMessageIdentity(MessageIdentity msgId)
        {
            if (message2ScanId.ContainsKey(msgId))
            {
                message2ScanId.Remove(msgId);
            }
        }

        /// <summary>
        /// Maps each listed ModuleType to the ProtocolType of the same name. Any other value,
        /// including the initial Ddm, yields Normal, so a stop sent before any connect uses Normal.
        /// </summary>
        private ProtocolType GetProtocolByModuleType()
        {
            ProtocolType ret = ProtocolType.Normal;

            switch (ModuleType)
            {
                case ModuleType.DdmTest:
                    ret = ProtocolType.DdmTest;
                    break;
                case ModuleType.Sddm:
                    ret = ProtocolType.Sddm;
                    break;
                case ModuleType.Lte:
                    ret = ProtocolType.Lte;
                    break;
                case ModuleType.LteCatI:
                    ret = ProtocolType.LteCatI;
                    break;
                case ModuleType.Edd:
                    ret = ProtocolType.Edd;
                    break;
                case ModuleType.Sdd:
                    ret = ProtocolType.Sdd;
                    break;
                case ModuleType.EddCdma1X:
                    ret = ProtocolType.EddCdma1X;
                    break;
                case ModuleType.Wcdm:
                    ret = ProtocolType.Wcdm;
                    break;
                case ModuleType.LteFdd:
                    ret = ProtocolType.LteFdd;
                    break;
                case ModuleType.LteTdd:
                    ret = ProtocolType.LteTdd;
                    break;
            }

            return ret;
        }
    }
}
