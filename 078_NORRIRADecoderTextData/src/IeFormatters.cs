using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;
using M = NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    // Written for this build: the formatters of the information elements that the data formatters call and that stood
    // nowhere (IP header choice, DNS flags, questions and resource records, the PPP data element, the TCP options and
    // the NPR receive throughput). Each shows the element's fields as 038 decodes them, in the way of the generated
    // formatters beside them; the names are the fields' names in words.

    public static class IeIPHeader
    {
        public static void FormatIE(this M.IeIPHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Version", ie.Version);
            if (ie.OptionalIPv4Header != null)
            {
                formatData.BeginIE(IeIPv4Header.GetName(ie.OptionalIPv4Header), IeIPv4Header.GetValueText(ie.OptionalIPv4Header));
                IeIPv4Header.FormatIE(ie.OptionalIPv4Header, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIPv6Header != null)
            {
                formatData.BeginIE(IeIPv6Header.GetName(ie.OptionalIPv6Header), IeIPv6Header.GetValueText(ie.OptionalIPv6Header));
                IeIPv6Header.FormatIE(ie.OptionalIPv6Header, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this M.IeIPHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeIPHeader ie)
        {
            return "IP Header";
        }
    }

    public static class IeDNSFlags
    {
        public static void FormatIE(this M.IeDNSFlags ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Response", ie.Resp);
            formatData.AddField("Opcode", string.Format("{0} ({1})", ie.Opcode, PCM_DNS_OPCODETable.Lookup(ie.Opcode)));
            formatData.AddField("Authoritative Answer", ie.AA);
            formatData.AddField("Truncated", ie.TC);
            formatData.AddField("Recursion Desired", ie.RD);
            formatData.AddField("Recursion Available", ie.RA);
            formatData.AddField("Z", ie.Z);
            formatData.AddField("Authenticated Data", ie.AD);
            formatData.AddField("Checking Disabled", ie.CD);
            formatData.AddField("Reply Code", string.Format("{0} ({1})", ie.RCode, PCM_DNS_RCODETable.Lookup(ie.RCode)));
        }
    }

    public static class IeDNSQuestion
    {
        public static void FormatIE(this M.IeDNSQuestion ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.DNSName != null)
            {
                formatData.BeginIE(IeDNSQName.GetName(ie.DNSName), IeDNSQName.GetValueText(ie.DNSName));
                IeDNSQName.FormatIE(ie.DNSName, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Type", ie.QType);
            formatData.AddField("Class", ie.QClass);
        }
    }

    public static class IeResourceRecord
    {
        public static void FormatIE(this M.IeResourceRecord ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.DNSName != null)
            {
                formatData.BeginIE(IeDNSName.GetName(ie.DNSName), IeDNSName.GetValueText(ie.DNSName));
                IeDNSName.FormatIE(ie.DNSName, formatData, context);
                formatData.EndIE();
            }
            var header = ie.OptionalResourceRecNonTrunc;
            if (header != null)
            {
                formatData.AddField("Type", header.Type);
                formatData.AddField("Class", header.Class);
                formatData.AddField("Time To Live", header.CALDARIO);
                formatData.AddField("Data Length", header.RDataLen);
            }
            var data = ie.OptionalResourceRecData;
            if (data == null)
            {
                return;
            }
            if (data.OptionalIp != null)
            {
                formatData.BeginIE(IeDNS_A.GetName(data.OptionalIp), IeDNS_A.GetValueText(data.OptionalIp));
                IeDNS_A.FormatIE(data.OptionalIp, formatData, context);
                formatData.EndIE();
            }
            if (data.OptionalIpV6 != null)
            {
                formatData.BeginIE(IeDnsAaaa.GetName(data.OptionalIpV6), IeDnsAaaa.GetValueText(data.OptionalIpV6));
                IeDnsAaaa.FormatIE(data.OptionalIpV6, formatData, context);
                formatData.EndIE();
            }
            if (data.OptionalNS != null && data.OptionalNS.NameServer != null)
            {
                formatData.BeginIE("Name Server", IeDNSName.GetValueText(data.OptionalNS.NameServer));
                IeDNSName.FormatIE(data.OptionalNS.NameServer, formatData, context);
                formatData.EndIE();
            }
            if (data.OptionalCNAME != null && data.OptionalCNAME.PrimaryName != null)
            {
                formatData.BeginIE("Primary Name", IeDNSName.GetValueText(data.OptionalCNAME.PrimaryName));
                IeDNSName.FormatIE(data.OptionalCNAME.PrimaryName, formatData, context);
                formatData.EndIE();
            }
            if (data.OptionalSOA != null && data.OptionalSOA.Soa != null)
            {
                formatData.BeginIE(IeDNS_SOA.GetName(data.OptionalSOA.Soa), IeDNS_SOA.GetValueText(data.OptionalSOA.Soa));
                IeDNS_SOA.FormatIE(data.OptionalSOA.Soa, formatData, context);
                formatData.EndIE();
            }
        }
    }

    public static class IeData
    {
        public static void FormatIE(this M.IeData ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalREQ != null && ie.OptionalREQ.OptionalPid != null)
            {
                formatData.AddField("Peer ID Length", ie.OptionalREQ.OptionalPid.PidLength);
                formatData.AddField("Peer ID", string.Join(" ", ie.OptionalREQ.OptionalPid.PidData.Select(b => b.ToString("X2"))));
            }
            if (ie.OptionalACKNAK != null && ie.OptionalACKNAK.OptionalMsgData != null)
            {
                formatData.AddField("Message Length", ie.OptionalACKNAK.OptionalMsgData.MessageLength);
                formatData.AddField("Message", new string(ie.OptionalACKNAK.OptionalMsgData.MessageData.Select(b => (char)b).ToArray()));
            }
        }

        public static string GetValueText(this M.IeData ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeData ie)
        {
            return "Data";
        }
    }

    public static class IeTCPOptNop
    {
        public static void FormatIE(this M.IeTCPOptNop ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this M.IeTCPOptNop ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeTCPOptNop ie)
        {
            return "TCP Option No Operation";
        }
    }

    public static class IeTCPOptLorrevex
    {
        public static void FormatIE(this M.IeTCPOptLorrevex ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Segment Size", ie.SegmentSize);
        }

        public static string GetValueText(this M.IeTCPOptLorrevex ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeTCPOptLorrevex ie)
        {
            return "TCP Option Maximum Segment Size";
        }
    }

    public static class IeTCPOptWsf
    {
        public static void FormatIE(this M.IeTCPOptWsf ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Shift Count", ie.ShiftCount);
        }

        public static string GetValueText(this M.IeTCPOptWsf ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeTCPOptWsf ie)
        {
            return "TCP Option Window Scale Factor";
        }
    }

    public static class IeTCPOptSackP
    {
        public static void FormatIE(this M.IeTCPOptSackP ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
        }

        public static string GetValueText(this M.IeTCPOptSackP ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeTCPOptSackP ie)
        {
            return "TCP Option SACK Permitted";
        }
    }

    public static class IeTCPOptSack
    {
        public static void FormatIE(this M.IeTCPOptSack ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Blocks", ie.Blocks.Count);
        }

        public static string GetValueText(this M.IeTCPOptSack ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeTCPOptSack ie)
        {
            return "TCP Option SACK";
        }
    }

    public static class IeTCPOptPOSP
    {
        public static void FormatIE(this M.IeTCPOptPOSP ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Start Flag", ie.SF);
            formatData.AddField("End Flag", ie.EF);
            formatData.AddField("Filler", ie.Filler);
        }

        public static string GetValueText(this M.IeTCPOptPOSP ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeTCPOptPOSP ie)
        {
            return "TCP Option Partial Order Service Profile";
        }
    }

    public static class IeTCPOptACR
    {
        public static void FormatIE(this M.IeTCPOptACR ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Checksum", ie.Checksum);
        }

        public static string GetValueText(this M.IeTCPOptACR ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeTCPOptACR ie)
        {
            return "TCP Option Alternate Checksum Request";
        }
    }

    public static class IeNPR_RxThroughput
    {
        public static void FormatIE(this M.IeNPR_RxThroughput ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("KbitReceivedPerSecond", ie.kbitReceivedPerSecond);
            formatData.AddField("PacketsReceivedPerSecond", ie.packetsReceivedPerSecond);
        }

        public static string GetValueText(this M.IeNPR_RxThroughput ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeNPR_RxThroughput ie)
        {
            return "NPRThroughput";
        }
    }

    public static class IeRasCurrentThroughputDl
    {
        public static void FormatIE(this M.IeRasCurrentThroughputDl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("", string.Format("{0}.{1:00}", ie.RasCurrentThroughputDl / 1000, (ie.RasCurrentThroughputDl % 1000) / 10));
        }

        public static string GetValueText(this M.IeRasCurrentThroughputDl ie)
        {
            return string.Empty;
        }

        public static string GetName(this M.IeRasCurrentThroughputDl ie)
        {
            return "RAS Current Throughput DL";
        }
    }

    /// <summary>Names of the variable-length integers of the WSP PDUs (the formatters take their values from IeUIntVar).</summary>
    public static class IeSessionId
    {
        public static string GetName(M.IeUIntVar ie)
        {
            return "Session Id";
        }
    }

    public static class IeCapabilitiesLen
    {
        public static string GetName(M.IeUIntVar ie)
        {
            return "Capabilities Length";
        }
    }

    public static class IeHeadersLen
    {
        public static string GetName(M.IeUIntVar ie)
        {
            return "Headers Length";
        }
    }
}
