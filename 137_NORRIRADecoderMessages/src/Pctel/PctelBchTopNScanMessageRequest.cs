using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
	/// <summary>
	///     This message requests the mobile to report BCH TopN messages from a set of unique pilots.
	/// </summary>
	[Serializable, DisplayName("BCH/TopN Scan Message Request"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.PctelBchTopNScanMessageRequest), ParentMessage(new ushort[] { 531, 1 }, typeof(PctelMessage)), MessagePath("Mode Reports;PCTEL")]
	public partial class PctelBchTopNScanMessageRequest : PctelMessage
	{
		private ushort messageLength;
		private ushort scanGeneralHeaderElementId;
		private ushort scanGeneralHeaderElementLength;
		private ushort scanNumber;
		private PctelBandCodes bandToUse;
		private ushort protocolToScan;
		private ushort dataMode;
		private ushort channel;
		private byte channelStyle;
		private byte returnBlock;
		private byte loopCount;
		private ushort bchTopNReqElementId;
		private ushort bchTopNReqElementLength;
		private ushort numberOfPilots;
		private ushort pnThreshold;
		private uint l3MessageType;
		private uint dwellingTime;

		// Cursor and context are not used. Identification always yields this type, built from the
		// frame through the shared factory.
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (PctelBchTopNScanMessageRequest));
		}

		// Wraps the frame with the given identity. Decoding happens later in DecodeMessage, not
		// here.
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelBchTopNScanMessageRequest(identity, data);
		}

		/// <summary>
		///     Access the Message Length.
		/// </summary>
		public ushort MessageLength
		{
			get { return messageLength; }
			internal set { messageLength = value; }
		}

		/// <summary>
		///     Identifies the scan general header element.
		/// </summary>
		public ushort ScanGeneralHeaderElementId
		{
			get { return scanGeneralHeaderElementId; }
			internal set { scanGeneralHeaderElementId = value; }
		}

		/// <summary>
		///     Provides number of octets in the element following the Element Length field
		/// </summary>
		public ushort ScanGeneralHeaderElementLength
		{
			get { return scanGeneralHeaderElementLength; }
			internal set { scanGeneralHeaderElementLength = value; }
		}

		/// <summary>
		///     Access the Scan Number.
		/// </summary>
		public ushort ScanNumber
		{
			get { return scanNumber; }
			internal set { scanNumber = value; }
		}

		/// <summary>
		///     This bitmask indicates which bands to use for collecting PN messages.
		/// </summary>
		public PctelBandCodes BandToUse
		{
			get { return bandToUse; }
			internal set { bandToUse = value; }
		}

		/// <summary>
		///     Protocol Revision to Scan.
		/// </summary>
		public ushort ProtocolToScan
		{
			get { return protocolToScan; }
			internal set { protocolToScan = value; }
		}

		/// <summary>
		///     Access the Data Mode.
		/// </summary>
		public ushort DataMode
		{
			get { return dataMode; }
			internal set { dataMode = value; }
		}

		/// <summary>
		///     Access the Channel.
		/// </summary>
		public ushort Channel
		{
			get { return channel; }
			internal set { channel = value; }
		}

		/// <summary>
		///     Access the Channel Style.
		/// </summary>
		public byte ChannelStyle
		{
			get { return channelStyle; }
			internal set { channelStyle = value; }
		}

		/// <summary>
		///     Return Block to start reporting under NV mode.  Ignored by 1X and EVDO.
		/// </summary>
		public byte ReturnBlock
		{
			get { return returnBlock; }
			internal set { returnBlock = value; }
		}

		/// <summary>
		///     Each loop collects and only reports pilots which have no conflicts. Clears the lists between loops until loop
		///    count is reached. Increments loop count by 1.
		/// </summary>
		public byte LoopCount
		{
			get { return loopCount; }
			internal set { loopCount = value; }
		}

		/// <summary>
		///     BCH TopN Specifier element.
		/// </summary>
		public ushort BchTopNReqElementId
		{
			get { return bchTopNReqElementId; }
			internal set { bchTopNReqElementId = value; }
		}

		/// <summary>
		///     Provides number of octets in the element following the Element Length field
		/// </summary>
		public ushort BchTopNReqElementLength
		{
			get { return bchTopNReqElementLength; }
			internal set { bchTopNReqElementLength = value; }
		}

		/// <summary>
		///     This is the number of unique pilots to scan and report, per band, if available.
		/// </summary>
		public ushort NumberOfPilots
		{
			get { return numberOfPilots; }
			internal set { numberOfPilots = value; }
		}

		/// <summary>
		///     Limits PN messages returned from the mobile to those messages with numbers greater than the given PN. Set to zero
		///    not to use PN threshold.
		/// </summary>
		public ushort PnThreshold
		{
			get { return pnThreshold; }
			internal set { pnThreshold = value; }
		}

		/// <summary>
		///     L3 msg type.
		/// </summary>
		public uint L3MessageType
		{
			get { return l3MessageType; }
			internal set { l3MessageType = value; }
		}

		/// <summary>
		///     This is the dwell time in milliseconds to stay on each PN to wait for and collect PN messages, and to propagate
		///    the PN information.
		/// </summary>
		public uint DwellingTime
		{
			get { return dwellingTime; }
			internal set { dwellingTime = value; }
		}

		/// <summary>
		///     Decode a PctelBchTopNScanMessageRequest instance from the frame, cursor, and context provided.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base class decodes its part of the frame first, and the reads below continue
			// from wherever it leaves the cursor.
			base.DecodeMessage(frame, cursor, context);
			// Skips 32 units past the base decoding before the first field here. Each read below
			// then advances the cursor, so the order of the statements is the wire order, and
			// reordering them changes every value that follows.
			cursor.Move(32);
			// All multi-byte fields are little-endian.
			MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ScanGeneralHeaderElementId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ScanGeneralHeaderElementLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// The band is read with a width argument of 16, like the 16-wide fields around it, and
			// widened to uint for the cast. The enum cast does not validate, so any bit
			// combination, including unnamed ones, ends up in BandToUse.
			BandToUse = (PctelBandCodes) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			ProtocolToScan = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Channel style, return block and loop count are single bytes read back to back.
			ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			ReturnBlock = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			LoopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// Skips the span between the loop count and the BCH TopN element id. Nothing in that
			// span is exposed.
			cursor.Move(24);
			// The BCH TopN specifier element begins here, with its own id and length pair after
			// the scan general header element.
			BchTopNReqElementId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			BchTopNReqElementLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumberOfPilots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PnThreshold = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// The layer-3 message type and dwell time are both 32-bit, unlike the 16-bit fields
			// before them.
			L3MessageType = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			DwellingTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
