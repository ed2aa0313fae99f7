namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeChannelisationCode256 
	{		
		public byte ChannelisationCode256
		{
			get; 
			internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ChannelisationCode256 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
