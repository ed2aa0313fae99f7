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
    public static class IeBOOTPOptMessType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptMessType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type", string.Format("{0} {1}", ie.Type, NORRIRA.Decoder.Text.Data.Tables.PCM_BOOTP_OPTION_MESSAGETYPETable.Lookup(ie.Type)));
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptMessType ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptMessType ie)
	    {
		    return "Message Type";
	    }
    }
}
