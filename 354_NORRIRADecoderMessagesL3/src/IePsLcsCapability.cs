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
	public class IePsLcsCapability
	{
		
		public byte Length
		{
			get;
			internal set;
		}
		
		public byte APC
		{
			get;
			internal set;
		}
		
		public byte OTD_A
		{
			get;
			internal set;
		}
		
		public byte OTD_B
		{
			get;
			internal set;
		}
		
		public byte GPS_A
		{
			get;
			internal set;
		}
		
		public byte GPS_B
		{
			get;
			internal set;
		}
		
		public byte GPS_C
		{
			get;
			internal set;
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (((Length < 1) 
						|| (Length > 1)))
			{
				context.AddRangeFaultWarning("Length", Length, "[1]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			cursor.PushBitLimit(Length * 8);
			try
			{
				cursor.Move(2);
				APC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				OTD_A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				OTD_B = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				GPS_A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				GPS_B = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				GPS_C = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
