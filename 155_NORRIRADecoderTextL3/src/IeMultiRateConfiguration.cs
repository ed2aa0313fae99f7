using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeMultiRateConfiguration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiRateConfiguration
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeMultiRateConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Multirate speech version", string.Format("({0}) {1}", ie.mrVersion, MrVersionTable.Lookup(ie.mrVersion)));
            formatData.AddField("Noice Suppression Control Bit (NSCB)", string.Format("({0}) {1}", ie.nscb, NscbTable.Lookup(ie.nscb)));
            formatData.AddField("Initial Codec Mode Indicator (ICMI)", string.Format("({0}) {1}", ie.icmi, IcmiTable.Lookup(ie.icmi)));
            formatData.AddField("Start Mode", string.Format("({0}) {1}", ie.startMode, StartModeTable.Lookup(ie.startMode)));
            if(ie.OptionalsetOfAmrCodecModesVersion1 != null)
            {
                formatData.BeginIE("Set of AMR codec modes", IeSetOfAmrCodecModes_SpeechVersion1.GetValueText(ie.OptionalsetOfAmrCodecModesVersion1));
                IeSetOfAmrCodecModes_SpeechVersion1.FormatIE(ie.OptionalsetOfAmrCodecModesVersion1, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalsetOfAmrCodecModesVersion2 != null)
            {
                formatData.BeginIE("Set of AMR codec modes", IeSetOfAmrCodecModes_SpeechVersion2.GetValueText(ie.OptionalsetOfAmrCodecModesVersion2));
                IeSetOfAmrCodecModes_SpeechVersion2.FormatIE(ie.OptionalsetOfAmrCodecModesVersion2, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalUNKNOWN_VERSION != null)
            {
                formatData.BeginIE(IeDummyIE.GetName(ie.OptionalUNKNOWN_VERSION.UnknownSpeechVersion), IeDummyIE.GetValueText(ie.OptionalUNKNOWN_VERSION.UnknownSpeechVersion));
                IeDummyIE.FormatIE(ie.OptionalUNKNOWN_VERSION.UnknownSpeechVersion, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalTHRESHOLD_1 != null)
            {
                formatData.AddField("Threshold 1 ", string.Format("({0}) {1}", ie.OptionalTHRESHOLD_1.threshold1, AmrThresholdTable.Lookup(ie.OptionalTHRESHOLD_1.threshold1)));
                formatData.AddField("Hysteresis 1", string.Format("({0}) {1}", ie.OptionalTHRESHOLD_1.hysteresis1, AmrHysteresisTable.Lookup(ie.OptionalTHRESHOLD_1.hysteresis1)));
            }
            if(ie.OptionalTHRESHOLD_2 != null)
            {
                formatData.AddField("Threshold 2 ", string.Format("({0}) {1}", ie.OptionalTHRESHOLD_2.threshold2, AmrThresholdTable.Lookup(ie.OptionalTHRESHOLD_2.threshold2)));
                formatData.AddField("Hysteresis 2", string.Format("({0}) {1}", ie.OptionalTHRESHOLD_2.hysteresis2, AmrHysteresisTable.Lookup(ie.OptionalTHRESHOLD_2.hysteresis2)));
            }
            if(ie.OptionalTHRESHOLD_3 != null)
            {
                formatData.AddField("Threshold 3 ", string.Format("({0}) {1}", ie.OptionalTHRESHOLD_3.threshold3, AmrThresholdTable.Lookup(ie.OptionalTHRESHOLD_3.threshold3)));
                formatData.AddField("Hysteresis 3", string.Format("({0}) {1}", ie.OptionalTHRESHOLD_3.hysteresis3, AmrHysteresisTable.Lookup(ie.OptionalTHRESHOLD_3.hysteresis3)));
            }
        }
        public static string GetValueText(this Messages.L3.IeMultiRateConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeMultiRateConfiguration ie)
        {
            return "Multi-Rate Configuration";
        }
    }
}
