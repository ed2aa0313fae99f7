#pragma warning disable 1591
#region [using]
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
#endregion

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IePhysicalChannelReconfiguration_v950ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v950ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalsecondaryCellMimoParameters != null)
            {
                formatData.BeginIE("secondaryCellMimoParameters", IeSecondaryCellMIMOparametersFDD_v950ext.GetValueText(ie.OptionalsecondaryCellMimoParameters));
                IeSecondaryCellMIMOparametersFDD_v950ext.FormatIE(ie.OptionalsecondaryCellMimoParameters, formatData, context);
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v950ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v950ext_IEs ie)
        {
            return "PhysicalChannelReconfiguration_v950ext_IEs";
        }

        #region Enum FormatHelpers

        #endregion

    }
}
#pragma warning restore 1591
