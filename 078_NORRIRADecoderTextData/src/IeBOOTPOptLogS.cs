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
    public static class IeBOOTPOptLogS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptLogS ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb = new StringBuilder();
            if (ie.LogServer != null)
            {
                foreach(NORRIRA.Decoder.Messages.Data.IeBOOTPOptLogS.LogServerElement item in ie.LogServer)
                {
                    sb.Append(string.Format("{0}.{1}.{2}.{3}", item.IP_B1,item.IP_B2,item.IP_B3,item.IP_B4));
                }
            }
            string arrayContent = sb.ToString();

            if (ie.LogServer != null)
            {
                formatData.BeginArray("IP", arrayContent);
                formatData.EndArray();
            }
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptLogS ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptLogS ie)
	    {
		    return "Log Server";
	    }
    }
}
