using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQualcommBsic
    {
        private byte m_ncc;
        
		public byte NCC
		{
			get {return m_ncc; }
			internal set{m_ncc=value;}
		}

		private byte m_bcc;
        
		public byte BCC
		{
			get {return m_bcc; }
			internal set{m_bcc=value;}
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			cursor.Move(2);
			this.NCC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.BCC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
