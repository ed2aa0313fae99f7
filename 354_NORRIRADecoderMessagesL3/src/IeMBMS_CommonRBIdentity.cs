using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeMBMS_CommonRBIdentity
	{
		public byte MBMS_CommonRBIdentity {get; internal set;}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			MBMS_CommonRBIdentity = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
		}
	}
}
