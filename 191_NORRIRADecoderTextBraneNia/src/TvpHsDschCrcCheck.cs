using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using IMessage = NORRIRA.DataModel.Message;
using TvpMessageIdentifications = NORRIRA.IdentityRepository.MessageIdentity;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(TvpMessageIdentifications.HsDsch_CRC_check)]
    [DisplayName("HS DSCH CRC Check")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class TvpHsDschCrcCheck
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpHsDschCrcCheck message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod(
                        "NORRIRA.Decoder.Text.BraneNia.TvpHsDschCrcCheck",
                        Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                if (message.CRCFlag != null)
                {
                    formatData.BeginArray("CRC FLAG", string.Empty);

                    foreach (ushort crc_flag in message.CRCFlag)
                    {
                        string rem = string.Format("[{0}] [{1}] [{2}] [{3}] [{4}] [{5}] [{6}] [{7}] [{8}] [{9}] [{10}] [{11}] [{12}] [{13}] [{14}] [{15}]", crc_flag >> 15, (crc_flag >> 14) & 1, (crc_flag >> 13) & 1, (crc_flag >> 12) & 1, (crc_flag >> 11) & 1, (crc_flag >> 10) & 1, (crc_flag >> 9) & 1, (crc_flag >> 8) & 1, (crc_flag >> 7) & 1, (crc_flag >> 6) & 1, (crc_flag >> 5) & 1, (crc_flag >> 4) & 1, (crc_flag >> 3) & 1, (crc_flag >> 2) & 1, (crc_flag >> 1) & 1, (crc_flag) & 1);
                        formatData.BeginArrayItem(rem);
                        formatData.EndArrayItem();

                    }
                    formatData.EndArray();
                }
            }
        }
        #region IMessageTextFormatter Members

        /// <summary>
        /// Implementation of the IMessageTextFormatter.FormatMessage interface that can format the specific message.
        /// </summary>
        /// <param name="message">Message to format as text.</param>
        /// <param name="formatData">Output receiver of formatted text.</param>
        /// <param name="context">Interpretation context.</param>
        /// <returns>True, if the <c>message</c> was a supported type and has been formatted.</returns>
        public static bool FormatMessage(IMessage message, FormatData formatData, TextDecoderContext context)
        {
            bool Tsm_Textformat = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpHsDschCrcCheck try_cast_Source = message as NORRIRA.Decoder.Messages.BraneNia.TvpHsDschCrcCheck;
            if (try_cast_Source != null)
            {
                FormatMessage(try_cast_Source, formatData, context);
                Tsm_Textformat = true;
            }
            return Tsm_Textformat;
        }
        #endregion

    }
}
