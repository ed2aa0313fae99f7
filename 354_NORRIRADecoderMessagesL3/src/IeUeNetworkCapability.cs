namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUeNetworkCapability
	{
		
		public byte Length
		{
			get;
			internal set;
		}
		
		public IeHexString_8bit ValuePart
		{
			get;
			internal set;
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length * 8);
			try
			{
				IeHexString_8bit __valuePart = new IeHexString_8bit();
				__valuePart.Decode(frame, cursor, context, (int)Length);
				ValuePart = __valuePart;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
