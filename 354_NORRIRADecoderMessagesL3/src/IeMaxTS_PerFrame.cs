#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.L3
{
	using System.Text;
	using System;
	using System.Reflection.Emit;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeMaxTS_PerFrame
	{
		public byte MaxTS_PerFrame	{ get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.MaxTS_PerFrame = ((byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1));
		}
		
	}
}
