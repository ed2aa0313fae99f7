namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbourList_TDD_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourList_TDD_r7/*SequenceOf<Messages.L3.IeNeighbour_TDD_r7, Messages.L3.IeNeighbourList_TDD_r7>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            string _sequenceOfIndex_1 = string.Empty;
            if (ie._sequence_1 != null)
            {
            formatData.BeginArray("NeighbourList-TDD-r7", string.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeNeighbour_TDD_r7/*Sequence<Messages.L3.IeNeighbour_TDD_r7>*/ _sequenceOfItem1 in ie._sequence_1)
            {
                formatData.BeginArrayItem(_sequenceOfIndex_1);
                IeNeighbour_TDD_r7.FormatIE(_sequenceOfItem1, formatData, context);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourList_TDD_r7/*SequenceOf<Messages.L3.IeNeighbour_TDD_r7, Messages.L3.IeNeighbourList_TDD_r7>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourList_TDD_r7/*SequenceOf<Messages.L3.IeNeighbour_TDD_r7, Messages.L3.IeNeighbourList_TDD_r7>*/ ie)
        {
            return "NeighbourList_TDD_r7";
        }

    }
}
