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

	///Message Name is  Top N Signal Scan Request
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.PctelTopNSignalScanMessageRequest), NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;PCTEL;LTE"), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new UInt16[] {33283, 1}, typeof(PctelMessage))]
	[Serializable, DisplayName("Top N Signal Scan Message Request"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelTopNSignalScanMessageRequest : PctelMessage
	{
		private uint m_reserved;
		private ushort m_length;
		private IeTlvElement m_element;

		///<summary>This method is used to Identify the decoded message.</summary>
		///<param name="manager">Hierarchy Manager instance</param>
		///<param name="cursor">Offset value</param>
		///<param name="data">Data frame</param>
		///<param name="context">Message Identification Context</param>
		///<returns>Returns the decoded message</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Only the type is used to create the message. The cursor and context are not read
			// until DecodeMessage runs.
			return InternalCreateMessage( manager, data, typeof(PctelTopNSignalScanMessageRequest) );
		}

		/// <summary>
		/// This method is used to create a message object with the message and message frame received.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Frame</param>
		/// <returns>Returns a Message object</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelTopNSignalScanMessageRequest(identity, data);
		}

		/// <summary>
		/// Constructor to initialize the message instance.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Frame</param>
		protected PctelTopNSignalScanMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		///Reserved
		public uint Reserved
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

		///Length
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

		// This is null until DecodeMessage has run on the instance.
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
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Reserved takes four little-endian bytes and Length two, matching the data request
			// layout. Both must be read before the element, since they share the cursor.
			Reserved = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Exactly one TLV element is decoded here whatever the value of Length, and there is
			// no check on remaining bits beforehand.
			IeTlvElement tlvElement = new IeTlvElement();
			tlvElement.Decode(frame, cursor, context);
			element = tlvElement;
		}
	}
}
