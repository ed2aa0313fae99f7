using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeT3212DescriptionIntermediate
	{
		private byte m_t3212Max;

		private uint m_framenumberAtStart;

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

		public uint FramenumberAtStart
		{
            
            get
            {
                return this.m_framenumberAtStart;
            }
            internal set
            {
                this.m_framenumberAtStart = value;
            }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.T3212Max = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.FramenumberAtStart = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
	}
}
