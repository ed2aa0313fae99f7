namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Equipment.Frames.PCTEL;
	using NORRIRA.IdentityRepository;

	///Message Name is  Enhanced Top N Signal Scan Response
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.PctelEnhancedTopNSignalScanMessageResponse), NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;PCTEL;LTE"), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new UInt16[] {33288, 0}, typeof(PctelMessage))]
	[Serializable, DisplayName("Enhanced Top N Signal Scan Message Response"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelEnhancedTopNSignalScanMessageResponse : PctelMessage
	{

		private ushort m_status;
		private ushort m_reserved;
		private ushort m_length;
		private PctelEnhancedTopNSignalScanMessageResponse.TagCORRECT m_optionalCorrect;

		///<summary>This method is used to Identify the decoded message.</summary>
		///<param name="manager">Hierarchy Manager instance</param>
		///<param name="cursor">Offset value</param>
		///<param name="data">Data frame</param>
		///<param name="context">Message Identification Context</param>
		///<returns>Returns the decoded message</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// The cursor and context are unused here. Decoding of the fields is left to
			// DecodeMessage on the created instance.
			return InternalCreateMessage( manager, data, typeof(PctelEnhancedTopNSignalScanMessageResponse) );
		}

		/// <summary>
		/// This method is used to create a message object with the message and message frame received.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Frame</param>
		/// <returns>Returns a Message object</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelEnhancedTopNSignalScanMessageResponse(identity, data);
		}

		/// <summary>
		/// Constructor to initialize the message instance.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Frame</param>
		protected PctelEnhancedTopNSignalScanMessageResponse(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public ushort Status
		{
			get
			{
				return m_status;
			}
			internal set
			{
				m_status = value;
			}
		}

		public ushort Reserved
		{
			get
			{
				return m_reserved;
			}
			internal set
			{
				m_reserved = value;
			}
		}

		public ushort Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		// This is null unless DecodeMessage saw a Status in the accepted range, so callers must
		// check it before use.
		public PctelEnhancedTopNSignalScanMessageResponse.TagCORRECT OptionalCORRECT
		{
			get
			{
				return m_optionalCorrect;
			}
			internal set
			{
				m_optionalCorrect = value;
			}
		}

		///<summary>
		///This method is used to Decode the specified frame.
		///</summary>
		///<param name="frame">DataFrame instance</param>
		///<param name="cursor">Cursor instance</param>
		///<param name="context">Decoder Context instance</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The three header fields are little-endian ushorts read in this order. Reserved is
			// two bytes here, unlike the four-byte field in the requests.
			Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// The CORRECT element is decoded only for Status 0 or 128 through 255. Status 200
			// decodes it. Status 1 or 256 leaves OptionalCORRECT null and the cursor just past
			// Length.
			if (Status == 0 || (Status > 127 && Status < 256))
			{
				PctelEnhancedTopNSignalScanMessageResponse.TagCORRECT correct = new PctelEnhancedTopNSignalScanMessageResponse.TagCORRECT();
				correct.Decode(frame, cursor, context);
				OptionalCORRECT = correct;
			}
		}

		// This wraps exactly one TLV element, read from wherever the cursor stands after the
		// response header.
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCORRECT
		{
			private IeTlvElement m_element;

			/// Constructor method
			public TagCORRECT()
			{
			}

			public IeTlvElement element
			{
				get
				{
					return m_element;
				}
				internal set
				{
					m_element = value;
				}
			}

			///<summary>
			///This method is used to Decode the specified frame.
			///</summary>
			///<param name="frame">DataFrame instance</param>
			///<param name="cursor">Cursor instance</param>
			///<param name="context">Decoder Context instance</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The element is decoded into a local and then assigned, so the property stays
				// null if Decode throws.
				IeTlvElement tlvElement = new IeTlvElement();
				tlvElement.Decode(frame, cursor, context);
				element = tlvElement;
			}
		}
	}
}
