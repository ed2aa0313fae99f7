namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeTemporaryOffsetList 
	{		
		public TemporaryOffset1 temporaryOffset1
		{
			get; 
			internal set;
		}
		public TemporaryOffset2 temporaryOffset2
		{
			get; 
			internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int _temporaryOffset1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			temporaryOffset1 = (TemporaryOffset1)_temporaryOffset1;
			int _temporaryOffset2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			temporaryOffset2 = (TemporaryOffset2)_temporaryOffset2;
		}
	}
}
