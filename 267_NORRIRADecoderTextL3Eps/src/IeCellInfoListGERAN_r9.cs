namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Formatting for message-class: IeCellInfoListGERAN_r9
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfoListGERAN_r9
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoListGERAN_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("CellInfoListGERAN_r9", String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeCellInfoGERAN_r9 cellInfo in ie._sequence_1)
                {
                    String _sequenceFieldText = String.Empty;
                    formatData.BeginArrayItem(_sequenceFieldText);
                    IeCellInfoGERAN_r9.FormatIE(cellInfo, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoListGERAN_r9 ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoListGERAN_r9 ie)
        {
            return "CellInfoListGERAN_r9";
        }

    }
}
