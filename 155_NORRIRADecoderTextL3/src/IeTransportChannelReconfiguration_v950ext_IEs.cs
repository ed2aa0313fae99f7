#pragma warning disable
/////////////////////////////////////////////////////////////////////////////
//  Generated Code - Regular code regeneration will destroy any changes
using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_v950ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v950ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalsecondaryCellMimoParameters != null))
            {
                formatData.BeginIE("secondaryCellMimoParameters", IeSecondaryCellMIMOparametersFDD_v950ext.GetValueText(ie.OptionalsecondaryCellMimoParameters));
                ie.OptionalsecondaryCellMimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v950ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v950ext_IEs ie)
        {
            return "TransportChannelReconfiguration_v950ext_IEs";
        }
    }
}
#pragma warning restore
