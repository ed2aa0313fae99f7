using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbouringCell
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbouringCell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"NEIGHBOUR_CELL_INDEX", ie.NEIGHBOUR_CELL_INDEX);
            if (ie.Optionalbsic != null)
            {
                formatData.BeginIE(IeGsmBsic_6bit.GetName(ie.Optionalbsic), IeGsmBsic_6bit.GetValueText(ie.Optionalbsic));
                IeGsmBsic_6bit.FormatIE(ie.Optionalbsic, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField(@"MBMS_PTM_CHANGE_MARK", ie.MBMS_PTM_CHANGE_MARK);
            string arrayItemTitle = string.Empty;
            if (ie.MbmsBearersNoPtmArray != null)
            {
                formatData.BeginArray("List of MBMS bearers for which no p-t-m channel description is given in the neighbour cell", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNeighbouringCell.MbmsBearersNoPtmArrayElement item in ie.MbmsBearersNoPtmArray)
                {
                    formatData.BeginArrayItem(arrayItemTitle);
                    formatData.AddField(@"Length of MBMS Bearer Identity", item.LengthofMbmsBearerIdentity);
                    formatData.BeginIE(IeMbmsBearerIdentity.GetName(item.mbmsBearerIdentity), IeMbmsBearerIdentity.GetValueText(item.mbmsBearerIdentity));
                    IeMbmsBearerIdentity.FormatIE(item.mbmsBearerIdentity, formatData, context);
                    formatData.EndIE();
                    formatData.AddField(@"AbsenceCause", string.Format("({0}) {1}", item.AbsenceCause, AbsenceCauseTable.Lookup(item.AbsenceCause)));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string arrayItemTitle_1 = string.Empty;
            if (ie.MbmsFrequencyListArray != null)
            {
                formatData.BeginArray("MBMS Frequency List Array", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMbmsFrequencyListStruct item_1 in ie.MbmsFrequencyListArray)
                {
                    formatData.BeginArrayItem(arrayItemTitle_1);
                    formatData.BeginIE(IeMbmsFrequencyListStruct.GetName(item_1), IeMbmsFrequencyListStruct.GetValueText(item_1));
                    IeMbmsFrequencyListStruct.FormatIE(item_1, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string arrayItemTitle_2 = string.Empty;
            if (ie.PDCHCellListArray != null)
            {
                formatData.BeginArray("List of PDCHs for this Cell", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePdchCellInfo item_2 in ie.PDCHCellListArray)
                {
                    formatData.BeginArrayItem(arrayItemTitle_2);
                    formatData.BeginIE(IePdchCellInfo.GetName(item_2), IePdchCellInfo.GetValueText(item_2));
                    IePdchCellInfo.FormatIE(item_2, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.OptionalpbcchInformationStruct != null)
            {
                formatData.BeginIE(IePbcchInformationStruct.GetName(ie.OptionalpbcchInformationStruct), IePbcchInformationStruct.GetValueText(ie.OptionalpbcchInformationStruct));
                IePbcchInformationStruct.FormatIE(ie.OptionalpbcchInformationStruct, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbouringCell ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbouringCell ie)
        {
            return "Neighbouring Cell";
        }
    }
}
