/*
 * Identifies and decodes the header of a tag-and-value record. IdentifyMessage reads the first
 * 16-bit little-endian word and uses its low 10 bits as the key for choosing a more specific
 * message type, falling back to this type when none matches. DecodeMessage splits the same word
 * into format, group and id, then reads the type, length and entry count; derived messages call it
 * before reading their own payload.
 */
namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Text;
    using System.Xml.Serialization;
    using System.Workflow.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// Tag and Value Message.<br></br>
    /// <br></br>
    /// Message source dependency: Internal Message for TAG AND VALUE.<br></br>
    /// </summary>
    [Serializable]
    [MessageIdentification.Message(MessageIdentity.TagAndValueMessageIdentity)]
    [System.ComponentModel.DisplayName("Tag & Value Message")]
    [MessageIdentification.MessagePath("Mode Reports;BraneNia;LTE")]
    [MessageIdentification.ParentMessage(true, typeof(TagAndValueBaseMessage))]
    public class TagAndValueMessage : TagAndValueBaseMessage {
		
		private uint m_testPointId;
		
		private byte m_testPointLoggingFormat;
		
		private byte m_groupId;
		
		private byte m_testPointType;
		
		private byte m_testPointLength;
		
		private byte m_testPointEntries;
		
		public uint TestPointId {
			get { return m_testPointId; }
			internal set { m_testPointId = value; }
		}

		public byte TestPointLoggingFormat {
			get { return m_testPointLoggingFormat; }
			internal set { m_testPointLoggingFormat = value; }
		}
		
		public byte GroupId {
			get { return m_groupId; }
			internal set { m_groupId = value; }
		}

		public byte TestPointType {
			get { return m_testPointType; }
			internal set { m_testPointType = value; }
		}
		
		public byte TestPointLength {
			get { return m_testPointLength; }
			internal set { m_testPointLength = value; }
		}
		
		public byte TestPointEntries {
			get { return m_testPointEntries; }
			internal set { m_testPointEntries = value; }
		}
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context) 
		{	
			DataFrame data = frame as DataFrame;
			
			if (cursor == null) 
			{
				throw new ArgumentNullException("cursor");
			}
			
			Message msg = null;

			// The low 10 bits hold the test point id, so a word of 0x8425 gives the key 0x025,
			// which is 37.
			uint uId = DataBitConverter.ToUInt16LittleEndian(data.Data, cursor);
			int dId = (int)uId & 1023;

			msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(TagAndValueMessage), context, dId);
			
			// No registered type matched the key, so the record is still decoded as a generic
			// TagAndValueMessage header.
			if (msg == null) 
			{
				msg = DecodedMessage.InternalCreateMessage(manager, frame, typeof(TagAndValueMessage));
			}
			
			return msg;
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame) 
		{
			return new TagAndValueMessage(identity, frame);
		}
	
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			
			ushort data16 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// Bit 15 is the logging format, bits 14 to 10 are the group id and bits 9 to 0 are the
			// test point id; 0x8425 gives format 1, group 1 and id 37.
			TestPointLoggingFormat = (byte)((data16 & 32768) >> 15);
			GroupId = (byte)((data16 & 31744) >> 10);
			TestPointId = (data16 & 1023u);
			
			// A 1-bit type and a 7-bit length are read next from the cursor, then an 8-bit entry
			// count, each read big-endian and narrowed to a byte.
			TestPointType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			TestPointLength =(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);	
			
			TestPointEntries = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		}

		protected TagAndValueMessage(MessageIdentity identity, Frame frame) : 
				base(identity, frame) {
		}
	}
}
