using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD4
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalradioFrequencyBandFDD != null)
            {
                string temp_OptionalradioFrequencyBandFDD = string.Empty;
                temp_OptionalradioFrequencyBandFDD = string.Format("{0}", Tables.RadioFrequencyBandFDDTable.Lookup(ie.OptionalradioFrequencyBandFDD.Value));
                formatData.AddField("radioFrequencyBandFDD", temp_OptionalradioFrequencyBandFDD);
            }
            if (ie.OptionalradioFrequencyBandFDD2 != null)
            {
                string temp_OptionalradioFrequencyBandFDD2 = string.Empty;
                temp_OptionalradioFrequencyBandFDD2 = string.Format("{0}", Tables.RadioFrequencyBandFDD2Table.Lookup(ie.OptionalradioFrequencyBandFDD2.Value));
                formatData.AddField("radioFrequencyBandFDD2", temp_OptionalradioFrequencyBandFDD2);
            }
            if (ie.OptionalradioFrequencyBandFDD3 != null)
            {
                string temp_OptionalradioFrequencyBandFDD3 = string.Empty;
                temp_OptionalradioFrequencyBandFDD3 = string.Format("{0}", Tables.RadioFrequencyBandFDD3Table.Lookup(ie.OptionalradioFrequencyBandFDD3.Value));
                formatData.AddField("radioFrequencyBandFDD3", temp_OptionalradioFrequencyBandFDD3);
            }
            if (ie.OptionaladditionalSecondaryCells != null)
            {
                string temp_OptionaladditionalSecondaryCells = string.Empty;
                if (ie.OptionaladditionalSecondaryCells.additionalSecondaryCells == (byte)Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4.AdditionalSecondaryCells.a1)
                {
                    temp_OptionaladditionalSecondaryCells = "a1";
                }
                else if (ie.OptionaladditionalSecondaryCells.additionalSecondaryCells == (byte)Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4.AdditionalSecondaryCells.a2)
                {
                    temp_OptionaladditionalSecondaryCells = "a2";
                }
                else
                {
                    temp_OptionaladditionalSecondaryCells = "ERROR Unknown enum";
                }
                formatData.AddField("additionalSecondaryCells", temp_OptionaladditionalSecondaryCells);
            }
            if (ie.OptionalnonContiguousMultiCellCombinationList != null)
            {
                formatData.BeginIE("nonContiguousMultiCellCombinationList", IeNonContiguousMultiCellCombinationList.GetValueText(ie.OptionalnonContiguousMultiCellCombinationList));
                IeNonContiguousMultiCellCombinationList.FormatIE(ie.OptionalnonContiguousMultiCellCombinationList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4 ie)
        {
            return "UE_RadioAccessCapabBandFDD4";
        }
    }
}
