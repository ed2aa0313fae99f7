namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Diagnostics;
	using NORRIRA.Decoder.Messages.L3Eps;
	using DataBitConverter = DataModel.DataBitConverter;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Sip;
	using NORRIRA.IdentityRepository;
using System.ComponentModel;
				using NORRIRA.Decoder.Messages.SharedUtility;
	/// <summary>Represents the decoded HiSilicon PDCCH Static Info</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 0xFF68)]
	[ParentMessage(791, typeof (HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[DisplayName("PDCCH Static Info")]
	public class HiSiliconPdcchStaticInfo : HiSiliconReportedDataMessage
	{
		private ushort cce1;

		private ushort cce2;

		private ushort cce4;

		private ushort cce8;

		private ushort dci0;

		private ushort dci1;

		private ushort dci2;

		private ushort dci2A;

		private ushort dci2B;

		private ushort dci3;

		private ushort dci3A;

		private ushort dci1A;

		private ushort dci1B;

		private ushort dci1C;

		private ushort dci1D;

		/// <summary> Called to identify a new message </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			Message message = DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPdcchStaticInfo));
			return message;
		}

		/// <summary> Called from MessageFactory to create an instance of this Message </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconPdcchStaticInfo(identity, data);
		}

		/// <summary>
		/// Initializes the message from the given <paramref name="identity"/> and <paramref name="data"/>.
		/// </summary>
		/// <param name="identity">The unique message identifier.</param>
		/// <param name="data">The binary frame.</param>
		public HiSiliconPdcchStaticInfo(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

		/// <summary>Gets or sets the MessageId</summary>
		public UInt32 MessageId { get; internal set; }

		/// <summary>Gets or sets the CFI1</summary>
		public ushort Cfi1 { get; internal set; }

		/// <summary>Gets or sets the CFI2</summary>
		public ushort Cfi2 { get; internal set; }

		/// <summary>Gets or sets the CFI3</summary>
		public ushort Cfi3 { get; internal set; }

		/// <summary>Gets or sets the Uplink Grant Count</summary>
		public ushort UlGrantCount{ get; internal set; }
			
		/// <summary>Gets or sets the Downlink Assignment Count</summary>
		public ushort DlAssignmentCount { get; internal set; }

		/// <summary>Gets or sets the CCE1</summary>
		public ushort Cce1 
		{
			get
			{
				return cce1;
			}

			internal set
			{
				cce1 = value;
			}	
		}

		/// <summary>Gets or sets the CCE2</summary>
		public ushort Cce2 
		{ 
			get
			{
				return cce2;
			}

			internal set
			{
				cce2 = value;
			}
		}

		/// <summary>Gets or sets the CCE4</summary>
		public ushort Cce4
		{
			get
			{
				return cce4;
			}

			internal set
			{
				cce4 = value;
			}
		}

		/// <summary>Gets or sets the CCE8</summary>
		public ushort Cce8
		{
			get
			{
				return cce8;
			}

			internal set
			{
				cce8 = value;
			}
		}

		/// <summary>Gets or sets the DCI0</summary>
		public ushort Dci0
		{
			get
			{
				return dci0;
			}

			internal set
			{
				dci0 = value;
			}
		}
		/// <summary>Gets or sets the DCI1</summary>
		public ushort Dci1
		{
			get
			{
				return dci1;
			}

			internal set
			{
				dci1 = value;
			}
		}
		/// <summary>Gets or sets the DCI2</summary>
		public ushort Dci2
		{
			get
			{
				return dci2;
			}

			internal set
			{
				dci2 = value;
			}
		}

		/// <summary>Gets or sets the DCI2A</summary>
		public UInt16 Dci2A
		{
			get
			{
				return dci2A;
			}

			internal set
			{
				dci2A = value;
			}
		}

		/// <summary>Gets or sets the DCI2B</summary>
		public UInt16 Dci2B
		{
			get
			{
				return dci2B;
			}

			internal set
			{
				dci2B = value;
			}
		}

		/// <summary>Gets or sets the DCI3</summary>
		public UInt16 Dci3
		{
			get
			{
				return dci3;
			}

			internal set
			{
				dci3 = value;
			}
		}

		/// <summary>Gets or sets the DCI3A</summary>
		public UInt16 Dci3A
		{
			get
			{
				return dci3A;
			}

			internal set
			{
				dci3A = value;
			}
		}

		/// <summary>Gets or sets the DCI1A</summary>
		public UInt16 Dci1A
		{
			get
			{
				return dci1A;
			}

			internal set
			{
				dci1A = value;
			}
		}

		/// <summary>Gets or sets the DCI1B</summary>
		public UInt16 Dci1B
		{
			get
			{
				return dci1B;
			}

			internal set
			{
				dci1B = value;
			}
		}

		/// <summary>Gets or sets the DCI1C</summary>
		public UInt16 Dci1C
		{
			get
			{
				return dci1C;
			}

			internal set
			{
				dci1C = value;
			}
		}

		/// <summary>Gets or sets the DCI1D</summary>
		public UInt16 Dci1D
		{
			get
			{
				return dci1D;
			}

			internal set
			{
				dci1D = value;
			}
		}

		/// <summary>
		/// Decodes the message from the given <paramref name="frame"/> and <paramref name="cursor"/>.
		/// </summary>
		/// <param name="frame">The binary frame.</param>
		/// <param name="cursor">The cursor to the binary data.</param>
		/// <param name="context">The decoding context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Property MessageId
			MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Property Cfi1
			Cfi1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Cfi2
			Cfi2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Cfi3
			Cfi3 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			cursor.Move(16);
			
			// Property UlGrantCount
			UlGrantCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			// Property DlAssignmentCount
			DlAssignmentCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Property Cce1
			Cce1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Cce2
			Cce2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Cce4
			Cce4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Cce8
			Cce8 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Property Dci0
			Dci0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Dci1
			Dci1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Property Dci1A
			Dci1A = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Dci1B
			Dci1B = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Dci1C
			Dci1C = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Dci1D
			Dci1D = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
			// Property Dci2
			Dci2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Dci2A
			Dci2A = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Dci2B
			Dci2B = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Property Dci3
			Dci3 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Property Dci3A
			Dci3A = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			cursor.Move(16);

		}
	}
}
