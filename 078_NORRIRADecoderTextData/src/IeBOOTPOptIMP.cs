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
    public static class IeBOOTPOptIMP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptIMP ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb = new StringBuilder();
            if (ie.ImpressServer != null)
            {
                foreach(NORRIRA.Decoder.Messages.Data.IeBOOTPOptIMP.ImpressServerElement item in ie.ImpressServer)
                {
                    sb.Append(string.Format("{0}.{1}.{2}.{3}", item.IP_B1,item.IP_B2,item.IP_B3,item.IP_B4));
                }
            }
            string arrayContent = sb.ToString();

            if (ie.ImpressServer != null)
            {
                formatData.BeginArray("IP", arrayContent);
                formatData.EndArray();
            }
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptIMP ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptIMP ie)
	    {
		    return "Impress Server";
	    }
    }
}
