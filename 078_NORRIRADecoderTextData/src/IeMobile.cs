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
    public static class IeMobile
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMobile ie, FormatData formatData, TextDecoderContext context)
        {
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMobile ie)
	    {
		    string retVal = string.Empty;
            retVal = string.Format("{0}.{1}.{2}.{3}", ie.MobileIPv4B1, ie.MobileIPv4B2, ie.MobileIPv4B3, ie.MobileIPv4B4);
		    return retVal;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMobile ie)
	    {
		    return "Mobile";
	    }
    }
}
