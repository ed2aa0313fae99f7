//* MACHINE GENERATED *********************************************************
//  Plural instance
//* MACHINE GENERATED END *****************************************************

using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSolsarenExtendedMethods
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSolsarenExtendedMethods ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PDU Type", ie.PduType);
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(ie.MethodName), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.MethodName));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.MethodName, formatData, context);
            formatData.EndIE();
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSolsarenExtendedMethods ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSolsarenExtendedMethods ie)
	    {
		    return "Extended Methods";
	    }
    }
}
