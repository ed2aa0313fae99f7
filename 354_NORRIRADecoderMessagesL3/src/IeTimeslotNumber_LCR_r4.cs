namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeTimeslotNumber_LCR_r4 
	{		
		public byte TimeslotNumber_LCR_r4
		{
			get; 
			internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			TimeslotNumber_LCR_r4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
