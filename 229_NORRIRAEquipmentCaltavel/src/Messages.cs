using System;
using System.Net;
using NORRIRA.Core;
using NORRIRA.Equipment.Caltavel.Enum;

// The requests 229 sends to the scan receiver and their answers' keys; the classes stood nowhere. Written after
// CapabilitiesRequest: a packet is the start flag 7E 5A, four address bytes (as CapabilitiesRequest's), the length of
// what follows it, the message set and the message type (little endian), then the body. The sets and types are those
// 301 decodes (each answer's type is its request's plus one); a request is verified by its answer's set and type
// followed by the low byte of a good return code (0), as CapabilitiesRequest does. The task blocks of a scan order
// follow 301's IeTaskConfigurationBlockElement and its scan type blocks (46 bytes each).
namespace NORRIRA.Equipment.Caltavel.Messages
{
    internal static class CaltavelPacket
    {
        internal static readonly byte[] StartFlag = { 0x7E, 0x5A };
        internal static readonly byte[] Addresses = { 0x10, 0x01, 0x10, 0x81 };

        internal static Data Build(ushort messageSet, ushort messageType, Data body)
        {
            var count = body == null ? 0 : body.Count;
            var data = new Data(12 + count);
            data.AddData(StartFlag);
            data.AddData(Addresses);
            AddUInt16(data, (ushort)(4 + count));
            AddUInt16(data, messageSet);
            AddUInt16(data, messageType);
            if (count > 0)
            {
                data.AddData(body.GetInternalData(), count);
            }
            return data;
        }

        internal static byte[] ResponseId(ushort messageSet, ushort messageType)
        {
            return new[] { (byte)messageSet, (byte)(messageSet >> 8), (byte)messageType, (byte)(messageType >> 8), (byte)0x00 };
        }

        internal static void AddUInt16(Data data, ushort value)
        {
            data.AddData((byte)value);
            data.AddData((byte)(value >> 8));
        }

        internal static void AddUInt32(Data data, uint value)
        {
            AddUInt16(data, (ushort)value);
            AddUInt16(data, (ushort)(value >> 16));
        }

        internal static void AddZeros(Data data, int count)
        {
            for (var i = 0; i < count; i++)
            {
                data.AddData((byte)0);
            }
        }

        /// <summary>
        /// The common part of a task configuration block: task number, task name (16), enabled, follow phone address,
        /// scan type (32 bits, 301's CaltavelScanType), band (16 bits and 16 reserved) and technology code.
        /// </summary>
        internal static Data TaskBlockHead(byte taskNumber, byte enabled, uint scanType, CaltavelBand band, byte technology)
        {
            var data = new Data(CdmaPnScanRequest.SizeOf);
            data.AddData(taskNumber);
            AddZeros(data, 16);
            data.AddData(enabled);
            AddUInt32(data, 0);
            AddUInt32(data, scanType);
            AddUInt16(data, (ushort)band);
            AddUInt16(data, 0);
            data.AddData(technology);
            return data;
        }
    }

    /// <summary>A request without a body, verified by its answer.</summary>
    internal abstract class SimpleCaltavelRequest : IMessage
    {
        private readonly Data m_request;
        private readonly byte[] m_responseID;

        protected SimpleCaltavelRequest(ushort messageSet, ushort messageType)
        {
            m_request = CaltavelPacket.Build(messageSet, messageType, null);
            m_responseID = CaltavelPacket.ResponseId(messageSet, (ushort)(messageType + 1));
        }

        public Data Request
        {
            get { return m_request; }
        }

        public bool Verify(Data data)
        {
            return data.IndexOf(m_responseID) != -1;
        }
    }

    /// <summary>Query Active Modules (set 1, type 0); the channel's keep-alive.</summary>
    [Serializable]
    internal class QueryActiveModules : SimpleCaltavelRequest
    {
        public QueryActiveModules() : base(1, 0) { }
    }

    /// <summary>Get Base Module Info (set 55, type 18): serial number and hardware revision.</summary>
    [Serializable]
    internal class GetBaseModuleInfo : SimpleCaltavelRequest
    {
        public GetBaseModuleInfo() : base(55, 18) { }
    }

    /// <summary>Software Version (set 55, type 10).</summary>
    [Serializable]
    internal class GetSoftwareVersion : SimpleCaltavelRequest
    {
        public GetSoftwareVersion() : base(55, 10) { }
    }

    /// <summary>Stop Scan (set 55, type 34).</summary>
    [Serializable]
    internal class StopScan : SimpleCaltavelRequest
    {
        public StopScan() : base(55, 34) { }
    }

    /// <summary>The message sets the code names (guess: set four is the receiver set 55 that 301's messages use).</summary>
    internal enum MessageSet : byte
    {
        MessageSetFour = 55,
    }

    /// <summary>The message types the code names (guess: a data request is Configure Receiver, type 2).</summary>
    internal enum MessageType : byte
    {
        DataRequest = 2,
    }

    /// <summary>
    /// The head of a Configure Receiver order: set, type, schema 1 and the number of tasks; the length counts the
    /// set, type, schema and task count (7) and the task blocks that follow.
    /// </summary>
    internal class ConfigureReceiverBase
    {
        // Guess: the argument is the schema's spare count of tasks the order starts with.
        public ConfigureReceiverBase(byte numberOfTasks)
        {
            NumberOfTasksInRequest = numberOfTasks;
        }

        public byte MessageSet { get; set; }
        public byte MessageType { get; set; }
        public byte NumberOfTasksInRequest { get; set; }
        public ushort MessageLengthInRequest { get; set; }

        public Data PayLoad
        {
            get
            {
                var data = new Data(12 + 1);
                data.AddData(CaltavelPacket.StartFlag);
                data.AddData(CaltavelPacket.Addresses);
                CaltavelPacket.AddUInt16(data, MessageLengthInRequest);
                CaltavelPacket.AddUInt16(data, MessageSet);
                CaltavelPacket.AddUInt16(data, MessageType);
                CaltavelPacket.AddUInt16(data, 1);
                data.AddData(NumberOfTasksInRequest);
                return data;
            }
        }
    }

    /// <summary>
    /// A scan order kept while its scan runs: the scanner, the scan type, its task count, the length and bytes of its
    /// task blocks. As a message it stands for the Configure Receiver order, verified by its answer (set 55, type 3).
    /// </summary>
    internal class GenericCaltavelRequest : IMessage
    {
        private static readonly byte[] m_responseID = CaltavelPacket.ResponseId(55, 3);

        public GenericCaltavelRequest(CaltavelScanType scanType)
            : this(null, scanType, 0, 0, new Data())
        {
        }

        public GenericCaltavelRequest(IPAddress scannerID, CaltavelScanType scanType, byte numberOfTasks, ushort length, Data payLoad)
        {
            ScannerID = scannerID;
            ScanType = scanType;
            NumberOfTasks = numberOfTasks;
            Length = length;
            PayLoad = payLoad;
        }

        public IPAddress ScannerID { get; private set; }
        public CaltavelScanType ScanType { get; private set; }
        public byte NumberOfTasks { get; private set; }
        public ushort Length { get; private set; }
        public Data PayLoad { get; private set; }

        public Data Request
        {
            get { return PayLoad; }
        }

        public bool Verify(Data data)
        {
            return data.IndexOf(m_responseID) != -1;
        }
    }

    /// <summary>A CDMA PN scan task block (301's CaltavelScanType.CdmaPnScan, 8; technology CDMA).</summary>
    internal class CdmaPnScanRequest
    {
        public const ushort SizeOf = 77;

        public byte TaskNumber { get; set; }
        public CaltavelBand BandId { get; set; }
        public uint ChannelToScan { get; set; }
        public ushort ScanRate { get; set; }
        public short ReportThreshold { get; set; }
        public byte NumberOfTopN { get; set; }
        public ushort PnIncrement { get; set; }
        public ushort CorrelationLength { get; set; }

        public Data Request
        {
            get
            {
                var data = CaltavelPacket.TaskBlockHead(TaskNumber, 1, 8, BandId, (byte)Protocol.Cdma);
                CaltavelPacket.AddUInt32(data, 0);              // options
                CaltavelPacket.AddUInt16(data, ScanRate);
                CaltavelPacket.AddZeros(data, 4);                // reserved 1, 2
                CaltavelPacket.AddUInt32(data, ChannelToScan);
                CaltavelPacket.AddZeros(data, 6);                // reserved 3, 4
                CaltavelPacket.AddUInt16(data, (ushort)ReportThreshold);
                data.AddData(NumberOfTopN);
                CaltavelPacket.AddZeros(data, 3);                // reserved 5, open
                CaltavelPacket.AddUInt16(data, PnIncrement);
                CaltavelPacket.AddUInt16(data, CorrelationLength);
                CaltavelPacket.AddZeros(data, 16);               // reserved 6, reserved
                return data;
            }
        }
    }

    /// <summary>An LTE cell id scan task block (301's CaltavelScanType.LteCellIdScan, 32; technology LTE).</summary>
    internal class LteCellIdScanRequest
    {
        public const ushort SizeOf = 77;

        public byte TaskNumber { get; set; }
        public ushort Enabled { get; set; }
        public CaltavelBand BandId { get; set; }
        public uint ChannelToScan { get; set; }
        public ushort ScanRate { get; set; }
        public short ReportThreshold { get; set; }

        public Data Request
        {
            get
            {
                var data = CaltavelPacket.TaskBlockHead(TaskNumber, (byte)Enabled, 32, BandId, (byte)Protocol.LTE);
                CaltavelPacket.AddUInt32(data, 0);              // options
                CaltavelPacket.AddUInt16(data, ScanRate);
                CaltavelPacket.AddZeros(data, 4);                // reserved 1, 2
                CaltavelPacket.AddUInt32(data, ChannelToScan);
                CaltavelPacket.AddZeros(data, 6);                // reserved 3, 4
                CaltavelPacket.AddUInt16(data, (ushort)ReportThreshold);
                CaltavelPacket.AddZeros(data, 24);               // top N, reserved 5, debug, reserved 6-8, reserved
                return data;
            }
        }
    }

    /// <summary>A spectrum scan task block (301's CaltavelScanType.SpectrumScan, 64; guess: no technology code).</summary>
    internal class SpectrumScanRequest
    {
        public const ushort MySize = 77;

        public ushort Enabled { get; set; }
        public byte TaskNumber { get; set; }
        public ushort ScanRate { get; set; }
        public Resolutions ResolutionBandWidth { get; set; }
        public uint StartFrequency { get; set; }
        public uint StopFrequency { get; set; }
        public CaltavelBand BandId { get; set; }

        public Data Data
        {
            get
            {
                var data = CaltavelPacket.TaskBlockHead(TaskNumber, (byte)Enabled, 64, BandId, 0);
                CaltavelPacket.AddUInt32(data, 0);              // options
                CaltavelPacket.AddUInt16(data, ScanRate);
                CaltavelPacket.AddUInt16(data, (ushort)ResolutionBandWidth);
                CaltavelPacket.AddZeros(data, 2);                // reserved 1
                CaltavelPacket.AddUInt32(data, StartFrequency);
                CaltavelPacket.AddUInt32(data, StopFrequency);
                CaltavelPacket.AddZeros(data, 28);               // reserved 2-9, reserved
                return data;
            }
        }
    }
}
