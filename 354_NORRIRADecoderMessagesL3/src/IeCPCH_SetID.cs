using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCPCH_SetID
	{
		public byte CPCH_SetID
		{
			get; 
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					this.CPCH_SetID = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) + 1);
		}
	}
}
