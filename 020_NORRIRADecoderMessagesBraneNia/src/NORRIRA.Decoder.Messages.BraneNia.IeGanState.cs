using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGanState
	{
		private byte m_ieiLength;

		private byte m_networkAccessMode;

		private byte m_state;

		public byte IeiLength
		{
            
            get
            {
                return this.m_ieiLength;
            }
            internal set
            {
                this.m_ieiLength = value;
            }
		}

		public byte NetworkAccessMode
		{
            
            get
            {
                return this.m_networkAccessMode;
            }
            internal set
            {
                this.m_networkAccessMode = value;
            }
		}

		public byte state
		{
            
            get
            {
                return this.m_state;
            }
            internal set
            {
                this.m_state = value;
            }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.IeiLength * 8);
			try
			{
				this.NetworkAccessMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.state = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
