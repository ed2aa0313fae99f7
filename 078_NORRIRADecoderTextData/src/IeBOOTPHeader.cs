using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Provides extensions to allow decoding of IEs to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBOOTPHeader
    {
        /// <summary>
        /// Format the IE for text decoding.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <param name="formatData">Structure containing field to format the IE with.</param>
        /// <param name="context">The context of the decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (null != ie.OptionalBootpHeader1)
            {
                string value;
                value = string.Empty;
                if (null != ie.OptionalBootpHeader1 && 1 == ie.OptionalBootpHeader1.OpCode)
                {
                    value = "Request";
                }
                else if (null != ie.OptionalBootpHeader1 && 2 == ie.OptionalBootpHeader1.OpCode)
                {
                    value = "Response";
                }

                // OpCode
                formatData.AddField("OpCode", value);

                // HwType
                formatData.AddField("HwType", string.Format("{0} ({1})", ie.OptionalBootpHeader1.HwType, NORRIRA.Decoder.Text.Data.Tables.PCM_BOOTP_HWTYPETable.Lookup(ie.OptionalBootpHeader1.HwType)));

                // HwAddrLen
                formatData.AddField("HwAddrLen", ie.OptionalBootpHeader1.HwAddrLen);

                // HopCount
                formatData.AddField("HopCount", ie.OptionalBootpHeader1.HopCount);

                // TransactionID
                formatData.AddField("TransactionID", string.Format("{0:X2} {1:X2} {2:X2} {3:X2}", ie.OptionalBootpHeader1.TransIDB1, ie.OptionalBootpHeader1.TransIDB2, ie.OptionalBootpHeader1.TransIDB3, ie.OptionalBootpHeader1.TransIDB4));

                // NoOfSec
                formatData.AddField("NoOfSec", ie.OptionalBootpHeader1.NoOfSec);

                string value1;
                value1 = string.Empty;
                if (1 == ie.OptionalBootpHeader1.Flags)
                {
                    value1 = "Broadcast";
                }
                else if (0 == ie.OptionalBootpHeader1.Flags)
                {
                    value1 = "Unicast";
                }

                // Flags
                formatData.AddField("Flags", value1);

                // ClientIP
                formatData.AddField("ClientIP", string.Format("{0}.{1}.{2}.{3}", ie.OptionalBootpHeader1.ClientIPB1, ie.OptionalBootpHeader1.ClientIPB2, ie.OptionalBootpHeader1.ClientIPB3, ie.OptionalBootpHeader1.ClientIPB4));

                // YourIP
                formatData.AddField("YourIP", string.Format("{0}.{1}.{2}.{3}", ie.OptionalBootpHeader1.YourIPB1, ie.OptionalBootpHeader1.YourIPB2, ie.OptionalBootpHeader1.YourIPB3, ie.OptionalBootpHeader1.YourIPB4));

                // ServerIP
                formatData.AddField("ServerIP", string.Format("{0}.{1}.{2}.{3}", ie.OptionalBootpHeader1.ServerIPB1, ie.OptionalBootpHeader1.ServerIPB2, ie.OptionalBootpHeader1.ServerIPB3, ie.OptionalBootpHeader1.ServerIPB4));

                // GwIP
                formatData.AddField("GwIP", string.Format("{0}.{1}.{2}.{3}", ie.OptionalBootpHeader1.GwIPB1, ie.OptionalBootpHeader1.GwIPB2, ie.OptionalBootpHeader1.GwIPB3, ie.OptionalBootpHeader1.GwIPB4));

                // ClientHwAddr
                formatData.AddField("ClientHwAddr", string.Format("{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}", ie.OptionalBootpHeader1.ClientHwAddrB1, ie.OptionalBootpHeader1.ClientHwAddrB2, ie.OptionalBootpHeader1.ClientHwAddrB3, ie.OptionalBootpHeader1.ClientHwAddrB4, ie.OptionalBootpHeader1.ClientHwAddrB5, ie.OptionalBootpHeader1.ClientHwAddrB6));
            }
            _ = ie.OptionalTruncated0;

            string value2;
            value2 = string.Empty;
            if (null != ie.OptionalServerHostName)
            {
                formatData.BeginArray("ServerHostName", value2);
                formatData.EndArray();
            }
            _ = ie.OptionalTruncated1;

            string value3;
            value3 = string.Empty;

            if (null != ie.OptionalBootFileName)
            {
                //OptionalBootFileName
                formatData.BeginArray("BootFileName", value3);
                formatData.EndArray();
            }
            _ = ie.OptionalTruncated2;

            if (null != ie.OptionalMagicCookie)
            {
                // OptionalMagicCookie
                formatData.AddField("MagicCookie", ie.OptionalMagicCookie);
            }
            _ = ie.OptionalTruncated3;

            // BOOTP_Options
            NORRIRA.Decoder.Text.Data.IeBOOTP_Options.FormatIE(ie.BOOTP_Options, formatData, context);
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.GetName(ie.ShowIfMessageIsTruncated), NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.GetValueText(ie.ShowIfMessageIsTruncated));
            NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.FormatIE(ie.ShowIfMessageIsTruncated, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The value text formatted to display in the treeview.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The name text formatted to display in the treeview.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPHeader ie)
        {
            return "BOOTP Header";
        }
    }
}
