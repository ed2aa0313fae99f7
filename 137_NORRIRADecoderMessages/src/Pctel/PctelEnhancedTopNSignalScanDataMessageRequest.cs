namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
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

	///Message Name is  Enhanced Top N Signal Scan Data Request
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.PctelEnhancedTopNSignalScanDataMessageRequest), NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;PCTEL;LTE"), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new UInt16[] {37384, 1}, typeof(PctelMessage))]
	[Serializable, DisplayName("Enhanced Top N Signal Scan Data Message Request"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelEnhancedTopNSignalScanDataMessageRequest : PctelMessage
	{
		private uint m_reserved;
		private ushort m_length;
		private ReadOnlyCollection<IeTlvElement> m_contents;

		///<summary>This method is used to Identify the decoded message.</summary>
		///<param name="manager">Hierarchy Manager instance</param>
		///<param name="cursor">Offset value</param>
		///<param name="data">Data frame</param>
		///<param name="context">Message Identification Context</param>
		///<returns>Returns the decoded message</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// The cursor and context are not consulted here. The message is built from its type
			// alone, and its fields are filled in later by DecodeMessage.
			return InternalCreateMessage( manager, data, typeof(PctelEnhancedTopNSignalScanDataMessageRequest) );
		}

		/// <summary>
		/// This method is used to create a message object with the message and message frame received.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Frame</param>
		/// <returns>Returns a Message object</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelEnhancedTopNSignalScanDataMessageRequest(identity, data);
		}

		/// <summary>
		/// Constructor to initialize the message instance.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Frame</param>
		protected PctelEnhancedTopNSignalScanDataMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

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

		public ReadOnlyCollection<IeTlvElement> Contents
		{
			get
			{
				// An instance that was never decoded returns an empty collection, so callers never
				// see null from Contents.
				if (m_contents == null)
				{
					m_contents = new ReadOnlyCollection<IeTlvElement>(new List<IeTlvElement>());
				}

				return m_contents;
			}
			internal set
			{
				m_contents = value;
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
			// The base header is read first, and the fields below follow in wire order on the same
			// cursor. Reordering these reads would shift every later field.
			base.DecodeMessage(frame, cursor, context);
			// In this request Reserved is four bytes, little-endian, and Length follows as two
			// bytes.
			Reserved = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Length is a ushort, so it is at most 65535, and the clamp always leaves capacity
			// equal to Length. For example, Length 3 gives capacity 3.
			int capacity = (long) Length <= 65536 ? (int) Length : 65536;
			List<IeTlvElement> contents = new List<IeTlvElement>(capacity);

			// Length counts TLV elements, not bytes. The loop also stops once no bits remain, so
			// Length 5 with data for only two elements yields two.
			for (int index = 0; index < 65536 && index < Length && cursor.BitsLeft > 0; index++)
			{
				IeTlvElement element = new IeTlvElement();
				element.Decode(frame, cursor, context);
				contents.Add( element );
			}

			Contents = new ReadOnlyCollection<IeTlvElement>( contents );
		}
	}
}
