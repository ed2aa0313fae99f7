namespace NORRIRA.Decoder.Text.Data
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;

    using NORRIRA.Decoder.Text.SharedUtility;
    using System.CodeDom.Compiler;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRDataFlags
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRDataFlags ie, FormatData formatData, TextDecoderContext context)
        {
            string ResultMessage = string.Empty;
            if (ie.Group == 0)
            {
                ResultMessage = "Standard version";
            }
            else if (ie.Group == 1)
            {
                ResultMessage = "Flags";
            }
            formatData.AddField("Flags", ResultMessage);
            formatData.AddField("ONT", string.Format("{0} ({1})", ie.ONT, Tables.PCM_NBNS_ONTTable.Lookup(ie.ONT)));
       
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRDataFlags ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRDataFlags ie)
        {
            return "R-DATA Flags";
       }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptIMTU
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptIMTU ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Maximum transmit unit", (object)ie.MTU);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptIMTU ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptIMTU ie)
        {
            return "Interface MTU";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptPRD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPRD ie, FormatData formatData, TextDecoderContext context)
        {
            string ResultMessage = string.Empty;
            if (ie.Value > 0)
            {
                ResultMessage = "Perform Router Discover";
            }
            else
            {
                ResultMessage = "Do Not Perform Router Discover";
            }
            formatData.AddField("Perform Router Discover", ResultMessage);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPRD ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPRD ie)
        {
            return "Perform Router Discover";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptOffs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptOffs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Time offset", (object) ie.TimeOffs);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptOffs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptOffs ie)
        {
            return "Time offset";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIPCompression
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIPCompression ie, FormatData formatData, TextDecoderContext context)
        {
            string str = string.Empty;

            if (ie.IPCompProt == 33)
            {
                str = "Value 33";
            }
            else if (ie.IPCompProt == 45)
            {
                str = "Van Jacobson TCP/IP header compression (RFC-1144)";
            }
            else if (ie.IPCompProt == 47)
            {
                str = "Compression using the IPPCP";
            }
            formatData.AddField("IP compression protocol", str);
            if (ie.OptionalCOMPR != null)
            {
                formatData.AddField("Max. slot ID octet", (object)ie.OptionalCOMPR.MaxSlotID);
                string str2 = string.Empty;
                if (ie.OptionalCOMPR.CompSlotID == 0)
                {
                    str2 = "N/A";
                }
                else
                {
                    str2 = "From 0 to 255";
                }
                formatData.AddField("Comp. slot ID octet", str2);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIPCompression ie)
        {
            string str = string.Empty;
            return string.Format("Length: {0}", (object)ie.Length);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIPCompression ie)
        {
            return "Comp. information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptBFS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptBFS ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("File size", (object)ie.FileSize);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptBFS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptBFS ie)
        {
            return "Bootfile size";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDNS_A
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeDNS_A ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalDNS_A_NON_TRUNC != null)
            {
                formatData.AddField("IP address", string.Format("{0}.{1}.{2}.{3}", ie.OptionalDNS_A_NON_TRUNC.AddrB1, ie.OptionalDNS_A_NON_TRUNC.AddrB2, ie.OptionalDNS_A_NON_TRUNC.AddrB3, ie.OptionalDNS_A_NON_TRUNC.AddrB4));
            }
            if (ie.OptionalTruncated2 != null)
            {
                formatData.BeginIE(ie.OptionalTruncated2.GetName(), ie.OptionalTruncated2.GetValueText());
                ie.OptionalTruncated2.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDNS_A ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDNS_A ie)
        {
            return "DNS A-RDATA";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptRouter
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (ie.Router != null)
            {
                foreach (NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter.RouterElement routerElement in ie.Router)
                    stringBuilder.Append(string.Format("{0}.{1}.{2}.{3}", (object)routerElement.IP_B1, (object)routerElement.IP_B2, (object)routerElement.IP_B3, (object)routerElement.IP_B4));
            }
            string str = stringBuilder.ToString();
            if (ie.Router == null)
                return;
            formatData.BeginArray("IP Address", (object)str);
            formatData.EndArray();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRouter ie)
        {
            return "Router";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptHN
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptHN ie, FormatData formatData, TextDecoderContext context)
        {
            byte num = 0;
            StringBuilder stringBuilder = new StringBuilder();
            if (ie.HostName != null)
            {
                foreach (byte hostName in ie.HostName)
                {
                    num = hostName;
                    stringBuilder.Append(string.Format("{0}", (object)(char)num));
                }
            }
            string str = stringBuilder.ToString();
            if (ie.HostName == null)
                return;
            formatData.BeginArray("Host Name", (object)str);
            formatData.EndArray();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptHN ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptHN ie)
        {
            return "Host name";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeKludge
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Data.IeKludge ie,
          FormatData formatData,
          TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeKludge ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeKludge ie)
        {
            return "Kludge";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDNSQName
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeDNSQName ie, FormatData formatData, TextDecoderContext context)
        {
            string str = string.Empty;
            sbyte name;
            StringBuilder stringBuilder = new StringBuilder();
            if (ie.Name != null)
            {
                foreach (sbyte sbyte0 in ie.Name)
                {
                    name = sbyte0;
                    stringBuilder.Append(string.Format("{0}", (object)(char)name));
                }
            }
            str = stringBuilder.ToString();
        if (ie.Name == null)
            return;
            formatData.BeginArray("QNAME", (object)str);
            formatData.EndArray();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDNSQName ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDNSQName ie)
        {
            return "QNAME";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptTS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptTS ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (ie.TimeServer != null)
            {
                foreach (NORRIRA.Decoder.Messages.Data.IeBOOTPOptTS.TimeServerElement timeServerElement in ie.TimeServer)
                    stringBuilder.Append(string.Format("{0}.{1}.{2}.{3}", (object)timeServerElement.IP_B1, (object)timeServerElement.IP_B2, (object)timeServerElement.IP_B3, (object)timeServerElement.IP_B4));
            }
            string str = stringBuilder.ToString();
            if (ie.TimeServer == null)
                return;
            formatData.BeginArray("IP Address", (object)str);
            formatData.EndArray();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptTS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptTS ie)
        {
            return "Time server";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptEnd
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptEnd ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptEnd ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptEnd ie)
        {
            return "End";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptSS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptSS ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Server Address", string.Format("{0}.{1}.{2}.{3}", (object)ie.SwasServerAddr_B1, (object)ie.SwasServerAddr_B2, (object)ie.SwasServerAddr_B3, (object)ie.SwasServerAddr_B4));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptSS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptSS ie)
        {
            return "SwAsServer";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPOptLPRS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptLPRS ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (ie.LPRServer != null)
            {
                foreach (NORRIRA.Decoder.Messages.Data.IeBOOTPOptLPRS.LPRServerElement lprServerElement in ie.LPRServer)
                    stringBuilder.Append(string.Format("{0}.{1}.{2}.{3}", (object)lprServerElement.IP_B1, (object)lprServerElement.IP_B2, (object)lprServerElement.IP_B3, (object)lprServerElement.IP_B4));
            }
            string str = stringBuilder.ToString();
            if (ie.LPRServer == null)
                return;
            formatData.BeginArray("LPR Server", (object)str);
            formatData.EndArray();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptLPRS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptLPRS ie)
        {
            return "LPR Server";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSolsarenProtocolOptions
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSolsarenProtocolOptions ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.flags != 0)
            {
                formatData.BeginBitmaskTable((object)ie.flags, "Protocol Options", (object)string.Empty);
                for (int index = 7; index >= 0; --index)
                    formatData.AddComment(BitMaskTables.ProtocolOptionsTableBitMaskTable.Lookup(index, ie.flags));
            }
            else
                formatData.BeginBitmaskTable((object)ie.flags, "Protocol Options", (object)BitMaskTables.ProtocolOptionsTableBitMaskTable.Lookup(0, ie.flags));
            formatData.EndBitmaskTable();
            string str = string.Empty;
            if (ie.OptionalMoreFlags == null)
                return;
            formatData.BeginArray("More Flags (Last item)", (object)string.Empty);
            foreach (byte optionalMoreFlag in ie.OptionalMoreFlags)
            {
                str = string.Format("{0}", (object)optionalMoreFlag);
                formatData.BeginArrayItem(str);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSolsarenProtocolOptions ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSolsarenProtocolOptions ie)
        {
            return "SOLSAREN Protocol Options";
        }
    }
}
