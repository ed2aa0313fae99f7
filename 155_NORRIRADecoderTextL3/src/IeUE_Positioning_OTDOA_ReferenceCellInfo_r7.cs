using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_ReferenceCellInfo_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_r7 ie, FormatData formatData, TextDecoderContext context)
        {

            // Optional -  (INTEGER)
            if (ie.Optionalsfn != null)
                formatData.AddField("sfn", ie.Optionalsfn);

            string _choice_2Text = string.Empty;
            if (ie._choice_2 == 0)
                _choice_2Text = "fdd";

            else if (ie._choice_2 == 1)
                _choice_2Text = "tdd";
            else
                _choice_2Text = "ERROR Unknown choice";
            formatData.AddField("modeSpecificInfo", _choice_2Text, new object[0]);


            // Optional -  (SEQUENCE)
            if (ie.OptionalfddprimaryCPICH_Info != null)
            {
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.OptionalfddprimaryCPICH_Info));
                ie.OptionalfddprimaryCPICH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // Optional -  (SEQUENCE)
            if (ie.OptionaltddcellAndChannelIdentity != null)
            {
                formatData.BeginIE("cellAndChannelIdentity", IeCellAndChannelIdentity.GetValueText(ie.OptionaltddcellAndChannelIdentity));
                ie.OptionaltddcellAndChannelIdentity.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // Optional -  (SEQUENCE)
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string _choice_4Text = string.Empty;
            if (ie._choice_4 == 0)
                _choice_4Text = "ueBased";

            else if (ie._choice_4 == 1)
                _choice_4Text = "ueAssisted";
            else
                _choice_4Text = "ERROR Unknown choice";
            formatData.AddField("positioningMode", _choice_4Text, new object[0]);


            // Optional -  (SEQUENCE)
            if (ie.OptionalueBased != null)
            {

                // Optional -  (SEQUENCE)
                if (ie.OptionalueBased.OptionalcellPosition != null)
                {
                    formatData.BeginIE("cellPosition", IeReferenceCellPosition.GetValueText(ie.OptionalueBased.OptionalcellPosition));
                    ie.OptionalueBased.OptionalcellPosition.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                // Optional -  (INTEGER)
                if (ie.OptionalueBased.OptionalroundTripTime != null)
                    formatData.AddField("roundTripTime", ie.OptionalueBased.OptionalroundTripTime);

                // Optional -  (INTEGER)
                if (ie.OptionalueBased.OptionalroundTripTimeExtension != null)
                    formatData.AddField("roundTripTimeExtension", ie.OptionalueBased.OptionalroundTripTimeExtension);
            }

            // Optional -  (SEQUENCE)
            if (ie.Optionalue_positioning_IPDL_Paremeters != null)
            {
                formatData.BeginIE("ue-positioning-IPDL-Paremeters", IeUE_Positioning_IPDL_Parameters_r4.GetValueText(ie.Optionalue_positioning_IPDL_Paremeters));
                ie.Optionalue_positioning_IPDL_Paremeters.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_r7 ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_r7 ie)
        {
            return "UE_Positioning_OTDOA_ReferenceCellInfo_r7";
        }
    }
}
