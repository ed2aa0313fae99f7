using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbour
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbour ie, FormatData formatData, TextDecoderContext context)
        {
            string choice = string.Empty;
            if (ie._choice_2 == 0)
            {
                choice = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                choice = "tdd";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", choice);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionalneighbourIdentity != null)
                {
                    formatData.BeginIE("neighbourIdentity", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.OptionalneighbourIdentity));
                    IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.OptionalneighbourIdentity, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.OptionaluE_RX_TX_TimeDifferenceType2Info != null)
                {
                    formatData.BeginIE("uE-RX-TX-TimeDifferenceType2Info", IeUE_RX_TX_TimeDifferenceType2Info.GetValueText(ie.Optionalfdd.OptionaluE_RX_TX_TimeDifferenceType2Info));
                    IeUE_RX_TX_TimeDifferenceType2Info.FormatIE(ie.Optionalfdd.OptionaluE_RX_TX_TimeDifferenceType2Info, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionaltdd != null && ie.Optionaltdd.OptionalneighbourAndChannelIdentity != null)
            {
                formatData.BeginIE("neighbourAndChannelIdentity", IeCellAndChannelIdentity.GetValueText(ie.Optionaltdd.OptionalneighbourAndChannelIdentity));
                IeCellAndChannelIdentity.FormatIE(ie.Optionaltdd.OptionalneighbourAndChannelIdentity, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("neighbourQuality", IeNeighbourQuality.GetValueText(ie.neighbourQuality));
            IeNeighbourQuality.FormatIE(ie.neighbourQuality, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("sfn-SFN-ObsTimeDifference2", IeSFN_SFN_ObsTimeDifference2.GetValueText(ie.sfn_SFN_ObsTimeDifference2));
            IeSFN_SFN_ObsTimeDifference2.FormatIE(ie.sfn_SFN_ObsTimeDifference2, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbour ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbour ie)
        {
            return "Neighbour";
        }
    }
}
