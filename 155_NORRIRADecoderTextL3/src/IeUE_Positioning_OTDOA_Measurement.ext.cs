using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_Measurement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_Measurement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sfn", ie.sfn);
            string modeSpecificInfoValueText = string.Empty;

            if (ie._choice_2 == 0)
            {
                modeSpecificInfoValueText = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                modeSpecificInfoValueText = "tdd";
            }
            else
            {
                modeSpecificInfoValueText = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", modeSpecificInfoValueText);
            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("referenceCellIDentity", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.referenceCellIDentity));
                IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.referenceCellIDentity, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("ue-RX-TX-TimeDifferenceType2Info", IeUE_RX_TX_TimeDifferenceType2Info.GetValueText(ie.Optionalfdd.ue_RX_TX_TimeDifferenceType2Info));
                IeUE_RX_TX_TimeDifferenceType2Info.FormatIE(ie.Optionalfdd.ue_RX_TX_TimeDifferenceType2Info, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaltddreferenceCellIdentity != null)
            {
                formatData.BeginIE("referenceCellIdentity", IeCellParametersID.GetValueText(ie.OptionaltddreferenceCellIdentity));
                IeCellParametersID.FormatIE(ie.OptionaltddreferenceCellIdentity, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalneighbourList != null)
            {
                formatData.BeginIE("neighbourList", IeNeighbourList.GetValueText(ie.OptionalneighbourList));
                IeNeighbourList.FormatIE(ie.OptionalneighbourList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_Measurement ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_Measurement ie)
        {
            return "UE_Positioning_OTDOA_Measurement";
        }
    }
}
