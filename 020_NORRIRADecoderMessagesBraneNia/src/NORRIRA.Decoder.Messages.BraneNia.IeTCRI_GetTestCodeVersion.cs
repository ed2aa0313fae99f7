using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTCRI_GetTestCodeVersion
	{
		private byte m_idListIndex;

		public byte idListIndex
		{
            
            get
            {
                return this.m_idListIndex;
            }
            internal set
            {
                this.m_idListIndex = value;
            }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.idListIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
