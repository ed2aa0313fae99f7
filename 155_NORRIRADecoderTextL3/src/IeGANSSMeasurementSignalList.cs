using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeGANSSMeasurementSignalList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpStr = string.Empty;
            if(ie._sequence_1 != null){
                formatData.BeginArray("GANSSMeasurementSignalList", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList._sequence_1Element tmp_sequence_1Element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tmpStr);
                    if(tmp_sequence_1Element.OptionalganssSignalId != null){
                        formatData.BeginIE("ganssSignalId", tmp_sequence_1Element.OptionalganssSignalId.GetValueText());
                        tmp_sequence_1Element.OptionalganssSignalId.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                    if((tmp_sequence_1Element.OptionalganssCodePhaseAmbiguity != null)) {
                        formatData.AddField("ganssCodePhaseAmbiguity", tmp_sequence_1Element.OptionalganssCodePhaseAmbiguity);
                    }
                    formatData.BeginIE("ganssMeasurementParameters", tmp_sequence_1Element.ganssMeasurementParameters.GetValueText());
                    tmp_sequence_1Element.ganssMeasurementParameters.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList ie)
        {
            return "GANSSMeasurementSignalList";
        }
    } // class
} // ns
