using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_RL_InfoOtherCell_r11
    {
        public static void FormatIE(this Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
            formatData.EndIE();
            if (ie.Optionale_HICH_Info != null)
            {
                string choice1;
                if (ie.Optionale_HICH_Info._choice_2 == (byte)Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11.Choices.e_HICH_Information)
                {
                    choice1 = "e-HICH-Information";
                }
                else if (ie.Optionale_HICH_Info._choice_2 == (byte)Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11.Choices.releaseIndicator)
                {
                    choice1 = "releaseIndicator";
                }
                else if (ie.Optionale_HICH_Info._choice_2 == (byte)Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11.Choices.secondaryReleaseIndicator)
                {
                    choice1 = "secondaryReleaseIndicator";
                }
                else
                {
                    choice1 = "ERROR Unknown choice";
                }
                formatData.AddField("e-HICH-Info", choice1);
                if (ie.Optionale_HICH_Info.Optionale_HICH_Information != null)
                {
                    formatData.BeginIE("e-HICH-Information", IeE_HICH_Information_r11.GetValueText(ie.Optionale_HICH_Info.Optionale_HICH_Information));
                    IeE_HICH_Information_r11.FormatIE(ie.Optionale_HICH_Info.Optionale_HICH_Information, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionale_RGCH_Info != null)
            {
                string choice2;
                if (ie.Optionale_RGCH_Info._choice_4 == (byte)Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11.Choices_1.e_RGCH_Information)
                {
                    choice2 = "e-RGCH-Information";
                }
                else if (ie.Optionale_RGCH_Info._choice_4 == (byte)Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11.Choices_1.releaseIndicator)
                {
                    choice2 = "releaseIndicator";
                }
                else
                {
                    choice2 = "ERROR Unknown choice";
                }
                formatData.AddField("e-RGCH-Info", choice2);
                if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                {
                    formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));
                    IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11 ie)
        {
            return "E_DCH_RL_InfoOtherCell_r11";
        }
    }
}
