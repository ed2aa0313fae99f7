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
    public static class IeSolsarenAddresses
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSolsarenAddresses ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Bearer Type Included", ie.BearerTypeIncluded);
            formatData.AddField("Port Number Included", ie.PortNumberIncluded);
            formatData.AddField("Address Len", ie.AddressLen);
            if (ie.OptionalBearerType.HasValue)
            {
                formatData.AddField("Optional Bearer Type", ie.OptionalBearerType);
            }
            if (ie.OptionalPortNumber.HasValue)
            {
                formatData.AddField("Optional Port Number", ie.OptionalPortNumber);
            }
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetName(ie.Address), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.Address));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.Address, formatData, context);
            formatData.EndIE();
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSolsarenAddresses ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSolsarenAddresses ie)
	    {
		    return "Addresses";
	    }
    }
}
