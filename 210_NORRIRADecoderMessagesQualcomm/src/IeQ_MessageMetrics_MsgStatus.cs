using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQ_MessageMetrics_MsgStatus
    {
        private byte m_tfiMatch;
        
		public byte TfiMatch
		{
			get {return m_tfiMatch; }
			internal set{m_tfiMatch=value;}
		}

		private byte m_usfMatch;
        
		public byte UsfMatch
		{
			get {return m_usfMatch; }
			internal set{m_usfMatch=value;}
		}

		private byte m_usfEarlyDecodeSuccess;
        
		public byte UsfEarlyDecodeSuccess
		{
			get {return m_usfEarlyDecodeSuccess; }
			internal set{m_usfEarlyDecodeSuccess=value;}
		}

		private byte m_messagePart2Crc;
        
		public byte MessagePart2_CRC
		{
			get {return m_messagePart2Crc; }
			internal set{m_messagePart2Crc=value;}
		}

		private byte m_messagePart1Crc;
        
		public byte MessagePart1_CRC
		{
			get {return m_messagePart1Crc; }
			internal set{m_messagePart1Crc=value;}
		}

		private byte m_headerCrc;
        
		public byte Header_CRC
		{
			get {return m_headerCrc; }
			internal set{m_headerCrc=value;}
		}

		private byte m_fireCodingUsed;
        
		public byte FireCodingUsed
		{
			get {return m_fireCodingUsed; }
			internal set{m_fireCodingUsed=value;}
		}

		private byte m_badFrameIndicator;
        
		public byte BadFrameIndicator
		{
			get {return m_badFrameIndicator; }
			internal set{m_badFrameIndicator=value;}
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			this.TfiMatch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.UsfMatch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.UsfEarlyDecodeSuccess = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.MessagePart2_CRC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.MessagePart1_CRC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Header_CRC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.FireCodingUsed = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.BadFrameIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
