using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSCellIndex_r10
	{
		
		public System.Byte SCellIndex_r10
		{
			get
			{
				return this.m_SCellIndex_r10;
			}
			internal set
			{
				this.m_SCellIndex_r10 = value;
			}
		}
		
		private System.Byte m_SCellIndex_r10;
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.SCellIndex_r10 = ((byte)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1)));
		}
	}
}
