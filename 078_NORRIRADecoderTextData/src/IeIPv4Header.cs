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
    public static class IeIPv4Header
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIPv4Header ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.BeginIE(IeIP_ToS_Content.GetName(ie.ToS), IeIP_ToS_Content.GetValueText(ie.ToS));
            IeIP_ToS_Content.FormatIE(ie.ToS, formatData, context);
            formatData.EndIE();
            formatData.AddField("Total Length", ie.TotalLength);
            formatData.AddField("Identification", string.Format("{0}.{1}", ie.IdentificationB1, ie.IdentificationB2));
            if (ie.IP_Flags != 0)
            {
                formatData.BeginBitmaskTable(ie.IP_Flags, "Control Flags", string.Empty);
                for (int ipflagbitlooper = 2; ipflagbitlooper >= 0; ipflagbitlooper--)
                {
                    formatData.AddComment(NORRIRA.Decoder.Text.Data.BitMaskTables.PCM_IP_CONTROL_FLAGSBitMaskTable.Lookup(ipflagbitlooper, ie.IP_Flags));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.IP_Flags, "Control Flags", NORRIRA.Decoder.Text.Data.BitMaskTables.PCM_IP_CONTROL_FLAGSBitMaskTable.Lookup(0, ie.IP_Flags));
                formatData.EndBitmaskTable();
            }
            formatData.AddField("Fragment Offset", ie.FragmentOffset);
            formatData.AddField("Time to Live", string.Format("{0}", NORRIRA.Decoder.Text.SharedUtility.Utility.GetCALDARIOString(ie.CALDARIO)));
            formatData.AddField("Protocol", string.Format("{0} {1}", ie.Protocol, NORRIRA.Decoder.Text.Data.Tables.PCM_PROTOCOLTable.Lookup(ie.Protocol)));
            formatData.AddField("Header Checksum", string.Format("{0}.{1}", ie.HeaderChecksumB1, ie.HeaderChecksumB2));
            formatData.AddField("Source Addr", string.Format("{0}.{1}.{2}.{3}", ie.SourceAddrB1, ie.SourceAddrB2, ie.SourceAddrB3, ie.SourceAddrB4));
            formatData.AddField("Dest Addr", string.Format("{0}.{1}.{2}.{3}", ie.DestAddrB1, ie.DestAddrB2, ie.DestAddrB3, ie.DestAddrB4));
            if (ie.OptionalEsp != null)
            {
                formatData.BeginIE("Encapsulating Security Payload Header", IeEncapsulatingSecurityPayloadHeader.GetValueText(ie.OptionalEsp.EncapsulatingSecurityPayloadHeader));
                IeEncapsulatingSecurityPayloadHeader.FormatIE(ie.OptionalEsp.EncapsulatingSecurityPayloadHeader, formatData, context);
                formatData.EndIE();
            }
        }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIPv4Header ie)
	    {
		    return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIPv4Header ie)
	    {
		    return "IPv4 Header";
	    }
    }
}
