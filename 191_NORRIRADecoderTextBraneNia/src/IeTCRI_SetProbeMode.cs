using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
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
    public static class IeTCRI_SetProbeMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetProbeMode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.IeTCRI_SetProbeMode_ProbeId, ie.ProbeId);
            formatData.AddField(Resources.IeTCRI_SetProbeMode_probeMode, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.probeMode, TvpProbeModeTypeTable.Lookup(ie.probeMode)));
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetProbeMode ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_SetProbeMode ie)
        {
            return Resources.IeTCRI_SetProbeMode;
        }
    }
}
