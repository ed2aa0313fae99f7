using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQualcommArfcn
    {
        private byte m_band;
        
		public byte band
		{
			get {return m_band; }
			internal set{m_band=value;}
		}

		private ushort m_channelNumber;
        
		public ushort channelNumber
		{
			get {return m_channelNumber; }
			internal set{m_channelNumber=value;}
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] convertReverse = new byte[2];
			Cursor temporaryCursor = new Cursor<byte>(16, true);
			convertReverse[0] = (byte)((data >> 8) & 0xff);
			convertReverse[1] = (byte)((data) & 0xff);
			this.band = (byte)DataBitConverter.ToUInt32BigEndian(convertReverse, temporaryCursor, 4);
			this.channelNumber = (ushort)DataBitConverter.ToUInt32BigEndian(convertReverse, temporaryCursor, 12);
        }
    }
}
