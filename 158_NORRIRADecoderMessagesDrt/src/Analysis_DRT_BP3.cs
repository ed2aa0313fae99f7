namespace NORRIRA.Decoder.Messages.Drt
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;
	

	/// <summary>
	/// DRT Chassis Information 
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.DRT_CHASSIS_INFO)]
	[MessagePath("Mode Reports;DRT")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(InternalIdentity.DRT, typeof(DrtMessage))]
	[DisplayName("DRT Chassis Information")]
	public class DrtChassisInformation : DrtMessage
	{
		private IeAsciiString_NullTerminated _serialNumber;
		private IeAsciiString_NullTerminated _unitType;
		private IeAsciiString_NullTerminated _unitHostName;
		private IeDigitalBoardInformation _digitalBoardInformation;
		private IeTunerInformation _tunerInformation;
		private IeVoltageInformation _voltageInformation;
		private byte _frontPanelLedEnabled;
		private IeAsciiString_NullTerminated _pcbRevision;
		private ushort _gpsModule;
		private ushort _optionsModule;
		private ushort _usbEthernet;
		private byte _fpgaAvailable;
		private byte _ducAvailable;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtChassisInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DrtChassisInformation(identity, data);
		}

		protected DrtChassisInformation(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Module and Unit Serial Number
		/// </summary>
		public IeAsciiString_NullTerminated serialNumber
		{
			get { return _serialNumber; }
			internal set { _serialNumber = value; }
		}

		/// <summary>
		/// Unit Type
		/// </summary>
		public IeAsciiString_NullTerminated unitType
		{
			get { return _unitType; }
			internal set { _unitType = value; }
		}

		/// <summary>
		/// Unit Host Name
		/// </summary>
		public IeAsciiString_NullTerminated unitHostName
		{
			get { return _unitHostName; }
			internal set { _unitHostName = value; }
		}

		/// <summary>
		/// Digital Board Information
		/// </summary>
		public IeDigitalBoardInformation digitalBoardInformation
		{
			get { return _digitalBoardInformation; }
			internal set { _digitalBoardInformation = value; }
		}

		/// <summary>
		/// Tuner Driver Information
		/// </summary>
		public IeTunerInformation tunerInformation
		{
			get { return _tunerInformation; }
			internal set { _tunerInformation = value; }
		}

		/// <summary>
		/// Voltage Information
		/// </summary>
		public IeVoltageInformation voltageInformation
		{
			get { return _voltageInformation; }
			internal set { _voltageInformation = value; }
		}

		/// <summary>
		/// Front Panel LED enabled
		/// </summary>
		public byte frontPanelLedEnabled
		{
			get { return _frontPanelLedEnabled; }
			internal set { _frontPanelLedEnabled = value; }
		}

		/// <summary>
		/// PCB Revision
		/// </summary>
		public IeAsciiString_NullTerminated pcbRevision
		{
			get { return _pcbRevision; }
			internal set { _pcbRevision = value; }
		}

		/// <summary>
		/// GPS module:  0-No GPS Module detected , 1-GPS Module detect(with antenna) , 2-Invalid value read from resistors or broken GPS module
		/// </summary>
		public ushort gpsModule
		{
			get { return _gpsModule; }
			internal set { _gpsModule = value; }
		}

		/// <summary>
		/// Options module
		/// </summary>
		public ushort optionsModule
		{
			get { return _optionsModule; }
			internal set { _optionsModule = value; }
		}

		/// <summary>
		/// USB/Ethernet link
		/// </summary>
		public ushort usbEthernet
		{
			get { return _usbEthernet; }
			internal set { _usbEthernet = value; }
		}

		/// <summary>
		/// FPGA Available: 1 or 0
		/// </summary>
		public byte fpgaAvailable
		{
			get { return _fpgaAvailable; }
			internal set { _fpgaAvailable = value; }
		}

		/// <summary>
		/// DUC Available: 1 or 0
		/// </summary>
		public byte ducAvailable
		{
			get { return _ducAvailable; }
			internal set { _ducAvailable = value; }
		}

		/// <summary>
		/// Decode this message from the DataFrame into structured properties
		/// <param name="frame">frame containing the data</param>
		/// <param name="cursor">bookmark to the current decode position</param>
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeAsciiString_NullTerminated tempString_serialNumber = new IeAsciiString_NullTerminated();
			tempString_serialNumber.Decode(frame, cursor, context);

			serialNumber = tempString_serialNumber;
			IeAsciiString_NullTerminated tempString_unitType = new IeAsciiString_NullTerminated();
			tempString_unitType.Decode(frame, cursor, context);

			unitType = tempString_unitType;
			IeAsciiString_NullTerminated tempString_unitHostName = new IeAsciiString_NullTerminated();
			tempString_unitHostName.Decode(frame, cursor, context);

			unitHostName = tempString_unitHostName;
			IeDigitalBoardInformation info_digitalBoardInformation = new IeDigitalBoardInformation();
			info_digitalBoardInformation.Decode(frame, cursor, context);

			digitalBoardInformation = info_digitalBoardInformation;
			IeTunerInformation info_tunerInformation = new IeTunerInformation();
			info_tunerInformation.Decode(frame, cursor, context);

			tunerInformation = info_tunerInformation;
			IeVoltageInformation info_voltageInformation = new IeVoltageInformation();
			info_voltageInformation.Decode(frame, cursor, context);

			voltageInformation = info_voltageInformation;
			frontPanelLedEnabled = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			IeAsciiString_NullTerminated tempString_pcbRevision = new IeAsciiString_NullTerminated();
			tempString_pcbRevision.Decode(frame, cursor, context);

			pcbRevision = tempString_pcbRevision;
			gpsModule = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			optionsModule = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			usbEthernet = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			fpgaAvailable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			ducAvailable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}

	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDrtHeaderOld 
	{
		private ushort opcode;

		public ushort Opcode
		{
			get { return opcode; }
			internal set { opcode = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Opcode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}

	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDrtHeader 
	{
		private byte headerVersion;
		private byte direction;
		private byte protocol;
		private ushort opcode;

		public byte HeaderVersion
		{
			get { return headerVersion; }
			internal set { headerVersion = value; }
		}

		public byte Direction
		{
			get { return direction; }
			internal set { direction = value; }
		}

		public byte Protocol
		{
			get { return protocol; }
			internal set { protocol = value; }
		}

		public ushort Opcode
		{
			get { return opcode; }
			internal set { opcode = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			HeaderVersion = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			Direction = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			Protocol = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
			// The opcode follows little endian, as DrtMessage identifies it and 213 writes it.
			Opcode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		
		public void Decode(IeDrtHeaderOld oldHeader)
		{
			Opcode = oldHeader.Opcode;
		}

	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeChannelBandwidth 
	{
		private uint bandwidth;

		public uint Bandwidth
		{
			get { return bandwidth; }
			internal set { bandwidth = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Bandwidth = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

	}

}
