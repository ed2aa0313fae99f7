using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT3212Description
	{
		private byte m_t3212Max;

		private ushort m_t3212Current;

		public byte T3212Max
		{
            
            get
            {
                return this.m_t3212Max;
            }
            internal set
            {
                this.m_t3212Max = value;
            }
		}

		public ushort T3212Current
		{
            
            get
            {
                return this.m_t3212Current;
            }
            internal set
            {
                this.m_t3212Current = value;
            }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.T3212Max = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.T3212Current = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
