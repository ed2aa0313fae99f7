using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelReconfiguration_v7g0ext_IEs
    {
        public  static void FormatIE(this ASN1.IePhysicalChannelReconfiguration_v7g0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", ASN1Text.IeMIMO_Parameters_v7g0ext.GetValueText(ie.OptionalmimoParameters));
                    ASN1Text.IeMIMO_Parameters_v7g0ext.FormatIE(ie.OptionalmimoParameters, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this ASN1.IePhysicalChannelReconfiguration_v7g0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IePhysicalChannelReconfiguration_v7g0ext_IEs ie)
        {
            return @"PhysicalChannelReconfiguration_v7g0ext_IEs";
        }
    }
}
