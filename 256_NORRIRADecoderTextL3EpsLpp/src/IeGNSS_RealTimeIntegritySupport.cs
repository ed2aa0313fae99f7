namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3EpsLpp;

	/// <summary>
	///NAME: IeGNSS_RealTimeIntegritySupport
	///DESCRIPTION: No Information Available
	///</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGNSS_RealTimeIntegritySupport
    {

	/// <summary>
	/// Converts IE to a string representation for the element tree
	/// </summary>
	/// <param name="ie">IeGNSS_RealTimeIntegritySupport Element</param>
	/// <param name="formatData">The format data</param>
	/// <param name="context">The text decoder context</param>
		static public void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_RealTimeIntegritySupport ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalExtension != null)
			{
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}
	
	/// <summary>
	/// Gets the value text
	/// </summary>
	/// <param name="ie">IeGNSS_RealTimeIntegritySupport Element</param>
	/// <returns>The value text</returns>
        static public string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_RealTimeIntegritySupport ie)
		{
            return string.Empty;
	    }

	/// <summary>
	/// Gets a name for the element that can be displayed in a format tree
	/// </summary>
	/// <param name="ie">IeGNSS_RealTimeIntegritySupport Element</param>
	/// <returns>Name for the element tree</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_RealTimeIntegritySupport ie)
        {
            return unchecked(((global::System.Char)0x10c03).ToString() + ((global::System.Char)0x10c0f).ToString() + ((global::System.Char)0x10c2b).ToString() + ((global::System.Char)0x10c08).ToString() + ((global::System.Char)0x10c0b).ToString() + ((global::System.Char)0x10c00).ToString() + ((global::System.Char)0x1004).ToString());
        }
    }
}
