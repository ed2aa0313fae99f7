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
	public class IeMsRadioAccessCapability
	{
		
		public byte Length
		{
			get;
			internal set;
		}
		
		public IeMsRaCapabilityValuePartStruct MsRaCapabilityValuePart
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
				IeMsRaCapabilityValuePartStruct __msRaCapabilityValuePart = new IeMsRaCapabilityValuePartStruct();
				__msRaCapabilityValuePart.Decode(frame, cursor, context);
				MsRaCapabilityValuePart = __msRaCapabilityValuePart;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
