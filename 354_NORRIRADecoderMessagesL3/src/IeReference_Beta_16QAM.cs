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
	public class IeReference_Beta_16QAM 
	{
	
		public byte reference_Code_Rate
		{
			get;
			internal set;
		} 

		public sbyte reference_Beta
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
			reference_Code_Rate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			reference_Beta = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 15);
		}
	}
}
