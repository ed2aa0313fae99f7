namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Text;

	using NORRIRA.DataModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSIBOccurIdentity 
	{
	
		public byte SIBOccurIdentity
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
			SIBOccurIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}
}
