namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3EpsLpp;

	/// <summary>
	///NAME: IeAccessTypes
	///DESCRIPTION: No Information Available
	///</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeAccessTypes
    {

	/// <summary>
	/// Converts IE to a string representation for the element tree
	/// </summary>
	/// <param name="ie">IeAccessTypes Element</param>
	/// <param name="formatData">The format data</param>
	/// <param name="context">The text decoder context</param>
		static public void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAccessTypes ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalaccessTypes_eutra != null)
			{
				formatData.AddField(((global::System.Char)0xbff0).ToString() + ((global::System.Char)0xbff9).ToString() + ((global::System.Char)0xbfd6).ToString() + ((global::System.Char)0xbfd9).ToString() + ((global::System.Char)0xc01a).ToString() + ((global::System.Char)0x52).ToString() + ((global::System.Char)0xbfe3).ToString(), ie.OptionalaccessTypes_eutra);
			}
			if(ie.OptionalaccessTypes_utra != null)
			{
				formatData.AddField(((global::System.Char)0x138f).ToString() + ((global::System.Char)0x1392).ToString() + ((global::System.Char)0x1399).ToString() + ((global::System.Char)0x139d).ToString() + ((global::System.Char)0x704).ToString() + ((global::System.Char)0x40).ToString() + ((global::System.Char)0x1388).ToString(), ie.OptionalaccessTypes_utra);
			}
			if(ie.OptionalaccessTypes_gsm != null)
			{
				formatData.AddField(((global::System.Char)0x4e36).ToString() + ((global::System.Char)0x4e28).ToString() + ((global::System.Char)0x4e4f).ToString() + ((global::System.Char)0x4e25).ToString() + ((global::System.Char)0x5acf).ToString() + ((global::System.Char)0x41).ToString() + ((global::System.Char)0x4e1c).ToString(), ie.OptionalaccessTypes_gsm);
			}
			if(ie.OptionalaccessTypes_NoName3 != null)
			{
				formatData.AddField(((global::System.Char)0x113d).ToString() + ((global::System.Char)0x1142).ToString() + ((global::System.Char)0x112d).ToString() + ((global::System.Char)0x113f).ToString() + ((global::System.Char)0x115f).ToString() + ((global::System.Char)0x57).ToString() + ((global::System.Char)0x1119).ToString(), ie.OptionalaccessTypes_NoName3);
			}
			if(ie.OptionalaccessTypes_NoName4 != null)
			{
				formatData.AddField(((global::System.Char)0xc3bf).ToString() + ((global::System.Char)0xc3a9).ToString() + ((global::System.Char)0xc394).ToString() + ((global::System.Char)0xc3a6).ToString() + ((global::System.Char)0xc396).ToString() + ((global::System.Char)0x1c3).ToString() + ((global::System.Char)0xc393).ToString(), ie.OptionalaccessTypes_NoName4);
			}
			if(ie.OptionalaccessTypes_NoName5 != null)
			{
				formatData.AddField(((global::System.Char)0xac6c).ToString() + ((global::System.Char)0xac7c).ToString() + ((global::System.Char)0xac44).ToString() + ((global::System.Char)0xac74).ToString() + ((global::System.Char)0xac54).ToString() + ((global::System.Char)0x2f9).ToString() + ((global::System.Char)0x55).ToString(), ie.OptionalaccessTypes_NoName5);
			}
			if(ie.OptionalaccessTypes_NoName6 != null)
			{
				formatData.AddField(((global::System.Char)0x9200).ToString() + ((global::System.Char)0x9205).ToString() + ((global::System.Char)0x9207).ToString() + ((global::System.Char)0x921e).ToString() + ((global::System.Char)0x9305).ToString() + ((global::System.Char)0x31).ToString() + ((global::System.Char)0x91f5).ToString(), ie.OptionalaccessTypes_NoName6);
			}
			if(ie.OptionalaccessTypes_NoName7 != null)
			{
				formatData.AddField(((global::System.Char)0x4235).ToString() + ((global::System.Char)0x4236).ToString() + ((global::System.Char)0x4203).ToString() + ((global::System.Char)0x4209).ToString() + ((global::System.Char)0x41f9).ToString() + ((global::System.Char)0x4205).ToString() + ((global::System.Char)0x60).ToString(), ie.OptionalaccessTypes_NoName7);
			}
			if(ie.OptionalExtension != null)
			{
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}
	
	/// <summary>
	/// Gets the value text
	/// </summary>
	/// <param name="ie">IeAccessTypes Element</param>
	/// <returns>The value text</returns>
        static public string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAccessTypes ie)
		{
            return string.Empty;
	    }

	/// <summary>
	/// Gets a name for the element that can be displayed in a format tree
	/// </summary>
	/// <param name="ie">IeAccessTypes Element</param>
	/// <returns>Name for the element tree</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAccessTypes ie)
        {
            return ((global::System.Char)0xa562).ToString() + ((global::System.Char)0xa550).ToString() + ((global::System.Char)0xa56f).ToString() + ((global::System.Char)0xa56d).ToString() + ((global::System.Char)0xa50d).ToString() + ((global::System.Char)0xa03).ToString() + ((global::System.Char)0xa561).ToString();
        }
    }
}
