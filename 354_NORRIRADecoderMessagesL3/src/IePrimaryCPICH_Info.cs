namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IePrimaryCPICH_Info 
	{		
		public IePrimaryScramblingCode primaryScramblingCode
		{
			get; 
			internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IePrimaryScramblingCode _primaryScramblingCode = new IePrimaryScramblingCode();
			_primaryScramblingCode.Decode(frame, cursor, context);
			primaryScramblingCode = _primaryScramblingCode;
		}
	}
}
