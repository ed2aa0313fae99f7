using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_SecondaryCellInfoFDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_SecondaryCellInfoFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string UL_SecondaryCellInfoFDDValueText = string.Empty;

            if (ie._choice_2 == 0)
            {
                UL_SecondaryCellInfoFDDValueText = "continue";
            }
            else if (ie._choice_2 == 1)
            {
                UL_SecondaryCellInfoFDDValueText = "newConfiguration";
            }
            else
            {
                UL_SecondaryCellInfoFDDValueText = "ERROR Unknown choice";
            }

            formatData.AddField("UL-SecondaryCellInfoFDD", UL_SecondaryCellInfoFDDValueText);
            if (ie.Optionalcontinue_ != null)
            {
            }

            if (ie.OptionalnewConfiguration != null)
            {
                if (ie.OptionalnewConfiguration.OptionalsecondaryServingEDCHCell_Info != null)
                {
                    formatData.BeginIE("secondaryServingEDCHCell-Info", IeSecondaryServingEDCHCell_Info.GetValueText(ie.OptionalnewConfiguration.OptionalsecondaryServingEDCHCell_Info));
                    IeSecondaryServingEDCHCell_Info.FormatIE(ie.OptionalnewConfiguration.OptionalsecondaryServingEDCHCell_Info, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalnewConfiguration.OptionalsecondaryEDCH_Info_Common != null)
                {
                    formatData.BeginIE("secondaryEDCH-Info-Common", IeSecondaryEDCH_Info_Common.GetValueText(ie.OptionalnewConfiguration.OptionalsecondaryEDCH_Info_Common));
                    IeSecondaryEDCH_Info_Common.FormatIE(ie.OptionalnewConfiguration.OptionalsecondaryEDCH_Info_Common, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalnewConfiguration.Optionaldl_InformationPerSecondaryRL_List != null)
                {
                    formatData.BeginIE("dl-InformationPerSecondaryRL-List", IeDL_InformationPerSecondaryRL_List.GetValueText(ie.OptionalnewConfiguration.Optionaldl_InformationPerSecondaryRL_List));
                    IeDL_InformationPerSecondaryRL_List.FormatIE(ie.OptionalnewConfiguration.Optionaldl_InformationPerSecondaryRL_List, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_SecondaryCellInfoFDD ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_SecondaryCellInfoFDD ie)
        {
            return "UL_SecondaryCellInfoFDD";
        }
    }
}
