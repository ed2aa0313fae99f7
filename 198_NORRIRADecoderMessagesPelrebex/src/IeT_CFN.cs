/*
 * Holds one byte read big-endian from the frame data at the cursor's position; Decode calls no
 * cursor Move itself, so stepping past the byte is left to the caller.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_CFN
	{
		private byte m_cfn;
		public byte cfn
		{
			get
			{
				return this.m_cfn;
			}
			internal set
			{
				this.m_cfn = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.cfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
