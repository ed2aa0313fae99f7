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
    public static class IeBOOTPOptSubMask
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptSubMask ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Sub Mask", string.Format("{0}.{1}.{2}.{3}", ie.SubMask_B1, ie.SubMask_B2, ie.SubMask_B3, ie.SubMask_B4));
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptSubMask ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptSubMask ie)
	    {
		    return "Sub Mask";
	    }
    }
}
