namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeGANSS_Signal_Id 
	{		
		public byte GANSS_Signal_Id
		{
			get; 
			internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			GANSS_Signal_Id = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
