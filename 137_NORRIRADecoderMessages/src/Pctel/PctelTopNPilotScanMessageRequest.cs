using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel {
    /// <summary>
    /// Defines the message request data for a top N pilot scan.
    /// <para>
    /// Content of the top N pilot scan message request is as follows:
    /// </para>
    /// <list type="table">
    /// <listheader>
    /// <term style="width: 15%">Data type</term>
    /// <description>Description</description>
    /// </listheader>
    /// <item>
    /// <term>UInt8</term>
    /// <description>Return Block.</description>
    /// </item>
    /// <item>
    /// <term>UInt16</term>
    /// <description>Scan Number.</description>
    /// </item>
    /// <item>
    /// <term>UInt16</term>
    /// <description>Number Of Pilots.</description>
    /// </item>
    /// <item>
    /// <term>PctelBandCodes</term>
    /// <description>Band To Use.</description>
    /// </item>
    /// <item>
    /// <term>UInt16</term>
    /// <description>Protocol To Scan.</description>
    /// </item>
    /// <item>
    /// <term>UInt16</term>
    /// <description>Data Mode.</description>
    /// </item>
    /// <item>
    /// <term>UInt16</term>
    /// <description>Channel.</description>
    /// </item>
    /// <item>
    /// <term>UInt8</term>
    /// <description>Channel Style.</description>
    /// </item>
    /// <item>
    /// <term>UInt8</term>
    /// <description>Time Offset.</description>
    /// </item>
    /// <item>
    /// <term>UInt8</term>
    /// <description>Correlation Taps.</description>
    /// </item>
    /// <item>
    /// <term>UInt8</term>
    /// <description>Timing Mode.</description>
    /// </item>
    /// <item>
    /// <term>UInt16</term>
    /// <description>Chip Window Size.</description>
    /// </item>
    /// <item>
    /// <term>UInt16</term>
    /// <description>Pn Threshold.</description>
    /// </item>
    /// </list>
    /// </summary>
    [Serializable()]
    [DisplayName("Top N Pilot Scan Message Request")]
    [MessageAttribute((MessageIdentity)12071)]
    [MessagePathAttribute("Mode Reports;PCTEL")]
    [ParentMessageAttribute(new ushort[] {
            525,
            1}, typeof(PctelMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PctelTopNPilotScanMessageRequest : PctelMessage {

        private byte returnBlock;

        private ushort scanNumber;

        private ushort numberOfPilots;

        private PctelBandCodes bandToUse;

        private ushort protocolToScan;

        private ushort dataMode;

        private ushort channel;

        private byte channelStyle;

        private byte timeOffset;

        private byte correlationTaps;

        private byte timingMode;

        private ushort chipWindowSize;

        private ushort pnThreshold;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelTopNPilotScanMessageRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new PctelTopNPilotScanMessageRequest(identity, data);
        }

        protected PctelTopNPilotScanMessageRequest(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        /// <summary>
        /// This property represents Return Block .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="Byte" />.</value>
        public byte ReturnBlock {
            get {
                return returnBlock;
            }
            internal set {
                returnBlock = value;
            }
        }

        /// <summary>
        /// This property represents Scan Number .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="UInt16" />.</value>
        public ushort ScanNumber {
            get {
                return scanNumber;
            }
            internal set {
                scanNumber = value;
            }
        }

        /// <summary>
        /// This property represents Number Of Pilots .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="UInt16" />.</value>
        public ushort NumberOfPilots {
            get {
                return numberOfPilots;
            }
            internal set {
                numberOfPilots = value;
            }
        }

        /// <summary>
        /// This property represents Band To Use .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="PctelBandCodes" />.</value>
        public PctelBandCodes BandToUse {
            get {
                return bandToUse;
            }
            internal set {
                bandToUse = value;
            }
        }

        /// <summary>
        /// This property represents Protocol To Scan .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="UInt16" />.</value>
        public ushort ProtocolToScan {
            get {
                return protocolToScan;
            }
            internal set {
                protocolToScan = value;
            }
        }

        /// <summary>
        /// This property represents Data Mode .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="UInt16" />.</value>
        public ushort DataMode {
            get {
                return dataMode;
            }
            internal set {
                dataMode = value;
            }
        }

        /// <summary>
        /// This property represents Channel .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="UInt16" />.</value>
        public ushort Channel {
            get {
                return channel;
            }
            internal set {
                channel = value;
            }
        }

        /// <summary>
        /// This property represents Channel Style .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="Byte" />.</value>
        public byte ChannelStyle {
            get {
                return channelStyle;
            }
            internal set {
                channelStyle = value;
            }
        }

        /// <summary>
        /// This property represents Time Offset .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="Byte" />.</value>
        public byte TimeOffset {
            get {
                return timeOffset;
            }
            internal set {
                timeOffset = value;
            }
        }

        /// <summary>
        /// This property represents Correlation Taps .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="Byte" />.</value>
        public byte CorrelationTaps {
            get {
                return correlationTaps;
            }
            internal set {
                correlationTaps = value;
            }
        }

        /// <summary>
        /// This property represents Timing Mode.
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="Byte" />.</value>
        public byte TimingMode {
            get {
                return timingMode;
            }
            internal set {
                timingMode = value;
            }
        }

        /// <summary>
        /// This property represents Chip Window Size .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="UInt16" />.</value>
        public ushort ChipWindowSize {
            get {
                return chipWindowSize;
            }
            internal set {
                chipWindowSize = value;
            }
        }

        /// <summary>
        /// This property represents Pn Threshold .
        /// </summary>
        /// <value>This property is read only and of type <see
        /// cref="UInt16" />.</value>
        public ushort PnThreshold {
            get {
                return pnThreshold;
            }
            internal set {
                pnThreshold = value;
            }
        }

        /// <summary>
        /// This method is used to decode <see cref="PctelTopNPilotScanMessageRequest"/> message from <paramref name="frame"/>.
        /// </summary>
        /// <param name="frame">A <see cref="DataFrame"/> instance representing frame from which <see
        /// cref="PctelTopNPilotScanMessageRequest"/> message needs to be decoded.</param>
        /// <param name="cursor">A <see cref="Cursor"/> which represents bit cursor position in frame from
        /// where decoding will start.</param>
        /// <param name="context">A <see cref="DecoderContext"/> object to provide context information while
        /// decoding the specified <paramref name="frame"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            ReturnBlock = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(8);
            ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ScanNumber > 254) {
                context.AddRangeFaultWarning("ScanNumber", ScanNumber, "PctelTopNPilotScanMessageRequest", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            NumberOfPilots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (NumberOfPilots > 32) {
                context.AddRangeFaultWarning("NumberOfPilots", NumberOfPilots, "PctelTopNPilotScanMessageRequest", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            int num = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            BandToUse = (PctelBandCodes)num;
            ProtocolToScan = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            TimeOffset = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            CorrelationTaps = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            TimingMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            ChipWindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            PnThreshold = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(48);
        }
    }
}
