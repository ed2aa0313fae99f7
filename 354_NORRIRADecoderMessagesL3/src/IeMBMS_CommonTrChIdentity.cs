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
	public class IeMBMS_CommonTrChIdentity
	{
		public byte MBMS_CommonTrChIdentity	{ get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.MBMS_CommonTrChIdentity = ((byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1));
		}
		
	}
}
