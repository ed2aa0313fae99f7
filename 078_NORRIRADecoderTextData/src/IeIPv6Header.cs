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
    public static class IeIPv6Header
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIPv6Header ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Traffic Class", ie.TrafficClass);
            formatData.AddField("Flow Label", ie.FlowLabel);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Next Header", string.Format("{0} {1}", ie.NextHeader, NORRIRA.Decoder.Text.Data.Tables.PCM_PROTOCOLTable.Lookup(ie.NextHeader)));
            formatData.AddField("Hop Limit", ie.HopLimit);
            {
                string arrayContent = string.Empty;
                arrayContent = string.Format("{0}", ie.SourceIpAddress.ToString());

                if (ie.RawSourceAddress != null)
                {
                    formatData.BeginArray("Source IP Address", arrayContent);
                    formatData.EndArray();
                }
            }
            {
                string arrayContent = string.Empty;
                arrayContent = string.Format("{0}", ie.DestinationIpAddress.ToString());

                if (ie.RawDestinationAddress != null)
                {
                    formatData.BeginArray("Destination IP Address", arrayContent);
                    formatData.EndArray();
                }
            }
            {
                formatData.BeginIE(IeIPv6ExtensionHeaders.GetName(ie.ExtensionHeaders), IeIPv6ExtensionHeaders.GetValueText(ie.ExtensionHeaders));
                IeIPv6ExtensionHeaders.FormatIE(ie.ExtensionHeaders, formatData, context);
                formatData.EndIE();
            }
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIPv6Header ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIPv6Header ie)
	    {
		    return "IPv6 Header";
	    }
    }
}
