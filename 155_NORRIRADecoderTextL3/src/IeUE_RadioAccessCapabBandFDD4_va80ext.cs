namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Text of the IE UE-RadioAccessCapabBandFDD4-va80ext (3GPP TS 25.331). The UE-RadioAccessCapabBandFDDList4-va80ext
    /// formatter calls it; it stood nowhere and is written from it and from 354's IeUE_RadioAccessCapabBandFDD4_va80ext, as
    /// this part's IeUE_RadioAccessCapabBandFDD4 is (the same members and supportofULOLTD).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD4_va80ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4_va80ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalradioFrequencyBandFDD != null)
            {
                formatData.AddField("radioFrequencyBandFDD", string.Format("{0}", Tables.RadioFrequencyBandFDDTable.Lookup(ie.OptionalradioFrequencyBandFDD.Value)));
            }
            if (ie.OptionalradioFrequencyBandFDD2 != null)
            {
                formatData.AddField("radioFrequencyBandFDD2", string.Format("{0}", Tables.RadioFrequencyBandFDD2Table.Lookup(ie.OptionalradioFrequencyBandFDD2.Value)));
            }
            if (ie.OptionalradioFrequencyBandFDD3 != null)
            {
                formatData.AddField("radioFrequencyBandFDD3", string.Format("{0}", Tables.RadioFrequencyBandFDD3Table.Lookup(ie.OptionalradioFrequencyBandFDD3.Value)));
            }
            if (ie.OptionaladditionalSecondaryCells != null)
            {
                string temp_OptionaladditionalSecondaryCells;
                if (ie.OptionaladditionalSecondaryCells.additionalSecondaryCells == (byte)NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4.AdditionalSecondaryCells.a1)
                {
                    temp_OptionaladditionalSecondaryCells = "a1";
                }
                else if (ie.OptionaladditionalSecondaryCells.additionalSecondaryCells == (byte)NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4.AdditionalSecondaryCells.a2)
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
            if (ie.OptionalsupportofULOLTD != null)
            {
                formatData.BeginIE("supportofULOLTD: true", IeDummyIE.GetValueText(ie.OptionalsupportofULOLTD));
                IeDummyIE.FormatIE(ie.OptionalsupportofULOLTD, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4_va80ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4_va80ext ie)
        {
            return "UE_RadioAccessCapabBandFDD4_va80ext";
        }
    }
}
