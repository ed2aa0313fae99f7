using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Provides extensions to allow decoding of IEs to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNBDSHeader
    {
        /// <summary>
        /// Format the IE for text decoding.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <param name="formatData">Structure containing field to format the IE with.</param>
        /// <param name="context">The context of the decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeNBDSHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.GetName(ie.nbdsHeaderBitPos), NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.GetValueText(ie.nbdsHeaderBitPos));

            // nbdsHeader
            NORRIRA.Decoder.Text.SharedUtility.IeSaveBitPosition.FormatIE(ie.nbdsHeaderBitPos, formatData, context);
            formatData.EndIE();

            // MessageType
            formatData.AddField("MessageType", string.Format("{0} ({1})", ie.MessageType, NORRIRA.Decoder.Text.Data.Tables.PCM_NBDS_TYPETable.Lookup(ie.MessageType)));
            
            // OptionalPart1
            if (null != ie.OptionalPart1)
            {
                // FlagsSNT
                formatData.AddField("FlagsSNT", string.Format("{0} ({1})", ie.OptionalPart1.FlagsSNT, NORRIRA.Decoder.Text.Data.Tables.PCM_NBDS_SNTFLAGSTable.Lookup(ie.OptionalPart1.FlagsSNT)));

                // FlagsF
                formatData.AddField("FlagsF", 0 == ie.OptionalPart1.FlagsF ? "0" : "1");

                string FlagsM = string.Empty;
                if (0 != ie.OptionalPart1.FlagsM)
                {
                    FlagsM = "1";
                }
                else
                {
                    FlagsM = "0";
                }
                formatData.AddField("FlagsM", FlagsM);

                // DgmID
                formatData.AddField("DgmID", string.Format("{0:X2} {1:X2}", ie.OptionalPart1.DgmIDB1, ie.OptionalPart1.DgmIDB2));

                // SourceIP
                formatData.AddField("SourceIP", string.Format("{0}.{1}.{2}.{3}", ie.OptionalPart1.SourceIPB1, ie.OptionalPart1.SourceIPB2, ie.OptionalPart1.SourceIPB3, ie.OptionalPart1.SourceIPB4));

                // SourcePort
                formatData.AddField("SourcePort", ie.OptionalPart1.SourcePort);
            }

            _ = ie.OptionalTruncated0;
            _ = ie.OptionalTruncated1;

            if (null != ie.OptionalMSG_TYPE_OK)
            {
                // DgmLength
                formatData.AddField("DgmLength", string.Format("{0}", ie.OptionalMSG_TYPE_OK.DgmLength));

                // PacketOffset
                formatData.AddField("PacketOffset", string.Format("{0}", ie.OptionalMSG_TYPE_OK.PacketOffset));

                // SourceName
                NORRIRA.Decoder.Text.Data.IeNBNSName.FormatIE(ie.OptionalMSG_TYPE_OK.SourceName, formatData, context);

                // DestName
                NORRIRA.Decoder.Text.Data.IeNBNSName.FormatIE(ie.OptionalMSG_TYPE_OK.DestName, formatData, context);
            }
            if (null != ie.OptionalMSG_TYPE_ERROR)
            {
                // ErrorCode
                formatData.AddField("ErrorCode", string.Format("{0} ({1})", ie.OptionalMSG_TYPE_ERROR.ErrorCode, NORRIRA.Decoder.Text.Data.Tables.PCM_NBDS_ERRORCODETable.Lookup(ie.OptionalMSG_TYPE_ERROR.ErrorCode)));
            }

            if (null != ie.OptionalDestName)
            {
                // OptionalDestName
                NORRIRA.Decoder.Text.Data.IeNBNSName.FormatIE(ie.OptionalDestName, formatData, context);
            }
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The value text formatted to display in the treeview.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeNBDSHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The name text formatted to display in the treeview.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeNBDSHeader ie)
        {
            return "NBDS Header";
        }
    }
}
