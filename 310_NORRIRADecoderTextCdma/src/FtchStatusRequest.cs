using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Decoder for FTCH Status Request ({@link MessageIdentity#FtchStatusRequest}).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Status Request")]
    [MessageAttribute(MessageIdentity.FtchStatusRequest)]
    public static class FtchStatusRequest
    {
        /// <summary>
        /// The method to format message and add result to a <b>FormatData</b> object.
        /// </summary>
        /// <param name="message"> the FtchStatusRequest object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchStatusRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo sharedMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.Common+StatusRequest_CommonFormatMessage", Assembly.GetExecutingAssembly());
            if (sharedMethod != null)
            {
                sharedMethod.Invoke(null, new object[] { message, formatData, context });
            }

            IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
            formatData.AddField("QUAL_INFO_TYPE", string.Format("{0} ({1})", message.QUAL_INFO_TYPE, QUAL_INFO_TYPETable.Lookup(message.QUAL_INFO_TYPE)));
            formatData.AddField("QUAL_INFO_LEN", message.QUAL_INFO_LEN);

            if (message.OptionalINCL_QUAL_INFO_TYPE_00000001 != null)
            {
                formatData.AddField("BAND_CLASS", message.OptionalINCL_QUAL_INFO_TYPE_00000001.BAND_CLASS);
                formatData.AddField("RESERVED", message.OptionalINCL_QUAL_INFO_TYPE_00000001.RESERVED);
            }

            if (message.OptionalINCL_QUAL_INFO_TYPE_00000010 != null)
            {
                formatData.AddField("BAND_CLASS", message.OptionalINCL_QUAL_INFO_TYPE_00000010.BAND_CLASS);
                formatData.AddField("OP_MODE", string.Format("{0} ({1})", message.OptionalINCL_QUAL_INFO_TYPE_00000010.OP_MODE, OP_MODE_3_7_2_3_2_15_3Table.Lookup(message.OptionalINCL_QUAL_INFO_TYPE_00000010.OP_MODE)));
                formatData.AddField("RESERVED", message.OptionalINCL_QUAL_INFO_TYPE_00000010.RESERVED);
            }

            formatData.AddField("NUM_FIELDS", message.NUM_FIELDS);

            string str = string.Empty;
            if (message.RECORD_TYPE_ARRAY != null)
            {
                formatData.BeginArray("RECORD_TYPE", string.Empty);
                foreach (byte itemIndex in message.RECORD_TYPE_ARRAY)
                {
                    str = string.Format("{0} ({1})", itemIndex, RECORD_TYPE_3_7_2_3_2_15_2Table.Lookup(itemIndex));
                    formatData.BeginArrayItem(str);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        /// <summary>
        /// The method to format message's second row info and add result to a <b>FormatData</b> object.
        /// Pay attention: The paramter of MessageAttribute.enableRow2Data must set as true.
        /// </summary>
        /// <param name="message"> the FtchStatusRequest object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        /// <returns>True is successful</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool succeed = false;

            NORRIRA.Decoder.Messages.Cdma.FtchStatusRequest temp = message as NORRIRA.Decoder.Messages.Cdma.FtchStatusRequest;
            if (temp != null)
            {
                FormatMessage(temp, formatData, context);
                succeed = true;
            }

            return succeed;
        }
    }
}
