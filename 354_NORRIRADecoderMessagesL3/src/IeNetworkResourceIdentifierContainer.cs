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
	public class IeNetworkResourceIdentifierContainer
	{
		
		public byte Length
		{
			get;
			internal set;
		}
		
		public ushort NriContainerValue
		{
			get;
			internal set;
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (((Length < 2) 
						|| (Length > 2)))
			{
				context.AddRangeFaultWarning("Length", Length, "[2]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			cursor.PushBitLimit(Length * 8);
			try
			{
				NriContainerValue = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				cursor.Move(6);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
