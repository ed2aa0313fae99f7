using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpApnName
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpApnName ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalnoIpAddress != null)
            {
                formatData.BeginIE(Resources.dummy, NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoIpAddress));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoIpAddress, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCONTAINS_APNAME != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeAccessPointName_DnsName.GetName(ie.OptionalCONTAINS_APNAME.apnName), NORRIRA.Decoder.Text.L3.IeAccessPointName_DnsName.GetValueText(ie.OptionalCONTAINS_APNAME.apnName));
                NORRIRA.Decoder.Text.L3.IeAccessPointName_DnsName.FormatIE(ie.OptionalCONTAINS_APNAME.apnName, formatData, context);
                formatData.EndIE();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpApnName ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpApnName ie)
        {
            return Resources.IeTvpApnName;
        }
    }
}
