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
    public static class IeBOOTPOptCALDARIO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptCALDARIO ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Time to Live", string.Format("{0}", NORRIRA.Decoder.Text.SharedUtility.Utility.GetCALDARIOString(ie.CALDARIO)));
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptCALDARIO ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptCALDARIO ie)
	    {
		    return "Time to Live";
	    }
    }
}
