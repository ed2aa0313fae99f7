namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for IeSystemInformation2n_RestOctets.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformation2n_RestOctets
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInformation2n_RestOctets ie, FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("BA_IND", ie.BA_IND);
            formatData.AddField("SI2n_CHANGE_MARK", ie.SI2n_CHANGE_MARK);
            formatData.AddField("SI2n_INDEX", ie.SI2n_INDEX);
            formatData.AddField("SI2n_COUNT", ie.SI2n_COUNT);

            String listValue = String.Empty;
            if (ie.neighbors != null)
            {
                formatData.BeginArray("neighbors", string.Empty);

                foreach (var value in ie.neighbors)
                {
                    formatData.BeginArrayItem(listValue);
                    formatData.BeginIE(IeGsmNeighbourCellSelectionParamsStruct.GetName(value), IeGsmNeighbourCellSelectionParamsStruct.GetValueText(value));
                    IeGsmNeighbourCellSelectionParamsStruct.FormatIE(value, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInformation2n_RestOctets ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInformation2n_RestOctets ie)
        {
            return "Rest Octets";
        }
    }
}
