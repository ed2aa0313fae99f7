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
	public class IeAttachType
	{
		
		public byte For
		{
			get;
			internal set;
		}
		
		public byte TypeOfAttach
		{
			get;
			internal set;
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			For = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			TypeOfAttach = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
