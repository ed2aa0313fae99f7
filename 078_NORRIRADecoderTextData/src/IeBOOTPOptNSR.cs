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
    public static class IeBOOTPOptNSR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptNSR ie, FormatData formatData, TextDecoderContext context)
        {
            string maxMessageSizeString = string.Empty;
            if (ie.Value > 0)
            {
                maxMessageSizeString = "No Sending";
            }
            else
            {
                maxMessageSizeString = "Send";
            }
            formatData.AddField("Max. DHCP Message Size", maxMessageSizeString);
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptNSR ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptNSR ie)
	    {
		    return "Max. DHCP Message Size";
	    }
    }
}
