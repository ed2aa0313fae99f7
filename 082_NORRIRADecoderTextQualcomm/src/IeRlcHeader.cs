using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// This class contains manually edited IE decoding methods.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRlcHeader
	{
	    /// <summary>Returns a string dump of the IE.</summary>
        /// <param name="formatData">Format structure.</param>
        /// <param name="context">Encapsulates context-specific details such as column widths and rgg ositions of objects.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcHeader ie, FormatData formatData, TextDecoderContext context)
        {
            //AM RLC PDU part.  
            if (ie.OptionalamdPdu != null) 
            {
                formatData.BeginIE(IeAmdPdu.GetName(ie.OptionalamdPdu), IeAmdPdu.GetValueText(ie.OptionalamdPdu));
                    IeAmdPdu.FormatIE(ie.OptionalamdPdu, formatData, context);
                formatData.EndIE();
            }
            //UM RLC PDU part.
            if (ie.OptionalumdPdu != null)
            {
                formatData.BeginIE(IeUmdPdu.GetName(ie.OptionalumdPdu), IeUmdPdu.GetValueText(ie.OptionalumdPdu));
                    IeUmdPdu.FormatIE(ie.OptionalumdPdu, formatData, context);
                formatData.EndIE();
            }                         
        }

	    /// <summary>Returns a string representing the IE's value.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcHeader ie)
		{
            return String.Empty;
		}

	    /// <summary>Returns <see cref="NORRIRA.Decoder.Messages.Qualcomm.IeRlcHeader">IeRlcHeader</see> name.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeRlcHeader ie)
		{
            return "RLC PDU";
		}
	}
}
