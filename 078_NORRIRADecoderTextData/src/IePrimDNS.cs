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
    public static class IePrimDNS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePrimDNS ie, FormatData formatData, TextDecoderContext context)
        {
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePrimDNS ie)
	    {
		    string retVal = string.Empty;
            retVal = string.Format("{0}.{1}.{2}.{3}", ie.PrimDNSB1, ie.PrimDNSB2, ie.PrimDNSB3, ie.PrimDNSB4);
		    return retVal;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IePrimDNS ie)
	    {
		    return "Primary DNS";
	    }
    }
}
