namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3EpsLpp;

	/// <summary>
	///NAME: IeGNSS_ID_GLONASS
	///DESCRIPTION: No Information Available
	///</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGNSS_ID_GLONASS
    {

	/// <summary>
	/// Converts IE to a string representation for the element tree
	/// </summary>
	/// <param name="ie">IeGNSS_ID_GLONASS Element</param>
	/// <param name="formatData">The format data</param>
	/// <param name="context">The text decoder context</param>
		static public void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS ie, FormatData formatData, TextDecoderContext context)
		{
			String anonName; anonName = String.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("Sequence", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS_SatElement _anon in ie._sequence_1)
				{
					formatData.BeginArrayItem(anonName);
					_anon.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
	
	/// <summary>
	/// Gets the value text
	/// </summary>
	/// <param name="ie">IeGNSS_ID_GLONASS Element</param>
	/// <returns>The value text</returns>
        static public string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS ie)
		{
            return string.Empty;
	    }

	/// <summary>
	/// Gets a name for the element that can be displayed in a format tree
	/// </summary>
	/// <param name="ie">IeGNSS_ID_GLONASS Element</param>
	/// <returns>Name for the element tree</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GLONASS ie)
        {
            return ((global::System.Char)0xe08b).ToString() + ((global::System.Char)0xe140).ToString() + ((global::System.Char)0xe154).ToString() + ((global::System.Char)0xe147).ToString() + ((global::System.Char)0xe583).ToString() + ((global::System.Char)0x5a5).ToString() + ((global::System.Char)0xe082).ToString();
        }
    }
}
