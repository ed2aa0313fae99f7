#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
#pragma warning restore 1591
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMphMeasurementReport_Packet
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Packet ie, FormatData formatData, TextDecoderContext context)
        {

            var TimingAdvanceStr = string.Empty;
            if (ie.TimingAdvance == 255)
                TimingAdvanceStr = "NOT_USED";
            else
                TimingAdvanceStr = string.Format("{0} ({0} * bit)", ie.TimingAdvance, ie.TimingAdvance);
            formatData.AddField("TimingAdvance", TimingAdvanceStr);

            formatData.AddField("TxPower", ie.TxPower);

            formatData.BeginIE("RLA_P", IeSignalStrengthValue8Bit.GetValueText(ie.RLA_P));
            IeSignalStrengthValue8Bit.FormatIE(ie.RLA_P, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("Cn", IeSignalStrengthValue8Bit.GetValueText(ie.Cn));
            IeSignalStrengthValue8Bit.FormatIE(ie.Cn, formatData, context);
            formatData.EndIE();

            var SIG_VARStr = string.Empty;
            if (ie.SIG_VAR == 255)
                SIG_VARStr = "NOT_USED";
            else
                SIG_VARStr = string.Format("{0} ({0} * dB)", ie.SIG_VAR, ie.SIG_VAR);
            formatData.AddField("SIG_VAR", SIG_VARStr);


            var I_LEVELStr = string.Empty;
            if (ie.I_LEVEL == 255)
                I_LEVELStr = "NOT_USED";
            else
                I_LEVELStr = string.Format("{0} ({0} * dB)", ie.I_LEVEL, ie.I_LEVEL);
            formatData.AddField("I_LEVEL", I_LEVELStr);

            var RxQualStr = string.Empty;
            if (ie.RxQual == 255)
                RxQualStr = "NOT_USED";
            else
                RxQualStr = string.Format("{0} ({0} * bit)", ie.RxQual, ie.RxQual);
            formatData.AddField("RxQual", RxQualStr);

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Packet ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Packet ie)
        {
            return "MPH_MeasurementReport_Packet";
        }
    }
}
