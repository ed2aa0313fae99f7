using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeF_TPICH_ReconfigurationInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_ReconfigurationInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalf_tpich_InfoNewServingCell != null)
            {
                formatData.BeginIE("f-tpich-InfoNewServingCell",NORRIRA.Decoder.Text.L3.IeF_TPICH_InfoNewServingCell.GetValueText(ie.Optionalf_tpich_InfoNewServingCell));
                NORRIRA.Decoder.Text.L3.IeF_TPICH_InfoNewServingCell.FormatIE(ie.Optionalf_tpich_InfoNewServingCell, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalf_tpich_InfoOtherCellList != null)
            {
                string text1 = string.Empty;
                if (ie.Optionalf_tpich_InfoOtherCellList._sequence_1 != null)
                {
                    formatData.BeginArray("f-tpich-InfoOtherCellList", text1);
                    foreach(NORRIRA.Decoder.Messages.L3.IeF_TPICH_InfoOtherCell ieitem in ie.Optionalf_tpich_InfoOtherCellList._sequence_1)
                    {
                        formatData.BeginArrayItem(text1);
                        NORRIRA.Decoder.Text.L3.IeF_TPICH_InfoOtherCell.FormatIE(ieitem, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_ReconfigurationInfo ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_ReconfigurationInfo ie)
        {
            string returnValue = "F_TPICH_ReconfigurationInfo";
            return returnValue;        
        }
    }
}
