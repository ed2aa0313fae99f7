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
	public class IeRoutingAreaIdentification2
	{
		
		public byte Length
		{
			get;
			internal set;
		}
		
		public IeRoutingAreaIdentification Rai
		{
			get;
			internal set;
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (((Length < 6) 
						|| (Length > 6)))
			{
				context.AddRangeFaultWarning("Length", Length, "[6]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			cursor.PushBitLimit(Length * 8);
			try
			{
				IeRoutingAreaIdentification __rai = new IeRoutingAreaIdentification();
				__rai.Decode(frame, cursor, context);
				Rai = __rai;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
