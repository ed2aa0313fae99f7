namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3EpsLpp;

	/// <summary>
	///NAME: IeGNSS_TimeModelElement
	///DESCRIPTION: No Information Available
	///</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGNSS_TimeModelElement
    {

	/// <summary>
	/// Converts IE to a string representation for the element tree
	/// </summary>
	/// <param name="ie">IeGNSS_TimeModelElement Element</param>
	/// <param name="formatData">The format data</param>
	/// <param name="context">The text decoder context</param>
		static public void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(((global::System.Char)0x2a51).ToString() + ((global::System.Char)0x2a58).ToString() + ((global::System.Char)0x2a47).ToString() + ((global::System.Char)0x2a47).ToString() + ((global::System.Char)0x2820).ToString() + ((global::System.Char)0x3c).ToString() + ((global::System.Char)0x2a5a).ToString(), ie.gnss_TimeModelRefTime);
			formatData.AddField(((global::System.Char)0x455d).ToString() + ((global::System.Char)0x4554).ToString() + ((global::System.Char)0x4569).ToString() + ((global::System.Char)0x456a).ToString() + ((global::System.Char)0x5b50).ToString() + ((global::System.Char)0x44).ToString() + ((global::System.Char)0x0).ToString(), ie.tA0);
			if(ie.OptionaltA1 != null)
			{
				formatData.AddField(((global::System.Char)0x799d).ToString() + ((global::System.Char)0x7991).ToString() + ((global::System.Char)0x79d0).ToString() + ((global::System.Char)0x799f).ToString() + ((global::System.Char)0x79a8).ToString() + ((global::System.Char)0x79b7).ToString() + ((global::System.Char)0x48c).ToString(), ie.OptionaltA1);
			}
			if(ie.OptionaltA2 != null)
			{
				formatData.AddField(((global::System.Char)0x2826).ToString() + ((global::System.Char)0x2829).ToString() + ((global::System.Char)0x2810).ToString() + ((global::System.Char)0x2810).ToString() + ((global::System.Char)0x3609).ToString() + ((global::System.Char)0x3f).ToString() + ((global::System.Char)0x281f).ToString(), ie.OptionaltA2);
			}
			formatData.AddField(((global::System.Char)0x2583).ToString() + ((global::System.Char)0x2589).ToString() + ((global::System.Char)0x2588).ToString() + ((global::System.Char)0x25ab).ToString() + ((global::System.Char)0x25ef).ToString() + ((global::System.Char)0x46).ToString() + ((global::System.Char)0x2593).ToString(), ie.gnss_TO_ID);
			if(ie.OptionalweekNumber != null)
			{
				formatData.AddField(((global::System.Char)0xcaff).ToString() + ((global::System.Char)0xcae7).ToString() + ((global::System.Char)0xcad6).ToString() + ((global::System.Char)0xcaee).ToString() + ((global::System.Char)0xd0ee).ToString() + ((global::System.Char)0xccb8).ToString() + ((global::System.Char)0xc76).ToString(), ie.OptionalweekNumber);
			}
			if(ie.OptionaldeltaT != null)
			{
				formatData.AddField(((global::System.Char)0x7c31).ToString() + ((global::System.Char)0x7c29).ToString() + ((global::System.Char)0x7c0d).ToString() + ((global::System.Char)0x7c34).ToString() + ((global::System.Char)0x7fdc).ToString() + ((global::System.Char)0x7c3f).ToString() + ((global::System.Char)0x41c).ToString(), ie.OptionaldeltaT);
			}
			if(ie.OptionalExtension != null)
			{
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}
	
	/// <summary>
	/// Gets the value text
	/// </summary>
	/// <param name="ie">IeGNSS_TimeModelElement Element</param>
	/// <returns>The value text</returns>
        static public string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElement ie)
		{
            return string.Empty;
	    }

	/// <summary>
	/// Gets a name for the element that can be displayed in a format tree
	/// </summary>
	/// <param name="ie">IeGNSS_TimeModelElement Element</param>
	/// <returns>Name for the element tree</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElement ie)
        {
            return ((global::System.Char)0xa982).ToString() + ((global::System.Char)0xa98a).ToString() + ((global::System.Char)0xa99f).ToString() + ((global::System.Char)0xa9a0).ToString() + ((global::System.Char)0xbb08).ToString() + ((global::System.Char)0x9992).ToString() + ((global::System.Char)0x9a24).ToString();
        }
    }
}
