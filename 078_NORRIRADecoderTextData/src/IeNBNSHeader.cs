using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Provides extensions to allow decoding of IEs to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNBNSHeader
    {
        /// <summary>
        /// Format the IE for text decoding.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <param name="formatData">Structure containing field to format the IE with.</param>
        /// <param name="context">The context of the decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeNBNSHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.GetName(ie.nbnsHeaderBitPos), NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.GetValueText(ie.nbnsHeaderBitPos));

            // nbnsHeader
            NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.FormatIE(ie.nbnsHeaderBitPos, formatData, context);
            formatData.EndIE();

            //  TransactionID
            formatData.AddField("TransactionID", string.Format("{0:X2} {1:X2}", ie.TransactionIDB1, ie.TransactionIDB2));

            // NbnsFlags
            formatData.BeginIE(NORRIRA.Decoder.Text.Data.IeNBNSFlags.GetName(ie.nbnsFlags), NORRIRA.Decoder.Text.Data.IeNBNSFlags.GetValueText(ie.nbnsFlags));
            NORRIRA.Decoder.Text.Data.IeNBNSFlags.FormatIE(ie.nbnsFlags, formatData, context);
            formatData.EndIE();

            // Questions
            formatData.AddField("Questions", ie.Questions);

            // AnswRRs
            formatData.AddField("AnswRRs", ie.AnswRRs);

            // AuthRRs
            formatData.AddField("AuthRRs", ie.AuthRRs);

            // AdditionalRRs
            formatData.AddField("AdditionalRRs", ie.AdditionalRRs);

            _ = ie.OptionalTruncated0;
            
            if (null != ie.OptionalQName)
            {
                // OptionalQName
                formatData.BeginArray("Questions", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Data.IeQuestionName optionalQName in ie.OptionalQName)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.Data.IeQuestionName.FormatIE(optionalQName, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            _ = ie.OptionalTruncated1;

            if (null != ie.OptionalAnswRR)
            {
                // OptionalAnswRR
                formatData.BeginArray("OptionalAnswRR", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Data.IeResRec optionalAnswRR in ie.OptionalAnswRR)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.Data.IeResRec.FormatIE(optionalAnswRR, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            _ = ie.OptionalTruncated2;

            if (null != ie.OptionalAuthRR)
            {
                // OptionalAuthRR
                formatData.BeginArray("OptionalAuthRR", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Data.IeResRec optionalAuthRR in ie.OptionalAuthRR)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.Data.IeResRec.FormatIE(optionalAuthRR, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            _ = ie.OptionalTruncated3;

            if (null != ie.OptionalAddRRs)
            {
                // OptionalAddRRs
                formatData.BeginArray("OptionalAddRRs", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Data.IeResRec optionalAddRR in ie.OptionalAddRRs)
                {
                    formatData.BeginArrayItem(string.Empty);
                    NORRIRA.Decoder.Text.Data.IeResRec.FormatIE(optionalAddRR, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The value text formatted to display in the treeview.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeNBNSHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The name text formatted to display in the treeview.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeNBNSHeader ie)
        {
            return "NBNS Header";
        }
    }
}
