namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSN_Address
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSN_Address ie, FormatData formatData, TextDecoderContext context)
        {
            //case 3: Conversion of ENUMERATED values of Ie through TableLookUp - starts here
            formatData.AddField("Address Type", string.Format("({0}) {1}", ie.addressType, GSNaddressTypeTable.Lookup(ie.addressType)));
            formatData.AddField("addressLength", ie.addressLength);
            if (ie.Optionalipv4Address != null)
            {
                formatData.BeginIE(IeIPV4Address.GetName(ie.Optionalipv4Address), IeIPV4Address.GetValueText(ie.Optionalipv4Address));
                IeIPV4Address.FormatIE(ie.Optionalipv4Address, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalipv6Address != null)
            {
                formatData.BeginIE(IeIPV6Address.GetName(ie.Optionalipv6Address), IeIPV6Address.GetValueText(ie.Optionalipv6Address));
                IeIPV6Address.FormatIE(ie.Optionalipv6Address, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIPVADDRESS != null && ie.OptionalIPVADDRESS.Optionaladdress != null)
            {
                formatData.BeginIE(IeHexString_8bit.GetName(ie.OptionalIPVADDRESS.Optionaladdress), IeHexString_8bit.GetValueText(ie.OptionalIPVADDRESS.Optionaladdress));
                IeHexString_8bit.FormatIE(ie.OptionalIPVADDRESS.Optionaladdress, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSN_Address ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeGSN_Address ie)
        {
			return "GSN Address";
        }
    }
}
