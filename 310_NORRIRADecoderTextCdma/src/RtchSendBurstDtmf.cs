using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    #region Formatter Method
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.RtchSendBurstDtmf)]
    [DisplayName("Send Burst DTMF")]
    public static class RtchSendBurstDtmf
    {

        #region FormatMessage
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchSendBurstDtmf message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var mi = TextUtility.GetFormatMessageMethod("Cdma", System.Reflection.Assembly.GetExecutingAssembly());
                if (mi != null) mi.Invoke(null, new object[] { message, formatData, context });
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("NUM_DIGITS", message.NUM_DIGITS);
                formatData.AddField("DTMF_ON_LENGTH", string.Format("{0} [{1}]", message.DTMF_ON_LENGTH, NORRIRA.Decoder.Text.Cdma.Tables.DTMF_ON_LENGTHTable.Lookup(message.DTMF_ON_LENGTH)));
                formatData.AddField("DTMF_OFF_LENGTH", string.Format("{0} [{1}]", message.DTMF_OFF_LENGTH, NORRIRA.Decoder.Text.Cdma.Tables.DTMF_OFF_LENGTHTable.Lookup(message.DTMF_OFF_LENGTH)));
                if (message.DTMF_DIGITS_ARRAY != null)
                {
                    formatData.BeginArray("DTMF_DIGITS_ARRAY", string.Empty);
                    foreach (byte item in message.DTMF_DIGITS_ARRAY)
                    {
                        var itemName = string.Format("{0} [{1}]", item, NORRIRA.Decoder.Text.Cdma.Tables.RepresentationOfDTMF_Digits_TABLETable.Lookup(item));
                        formatData.BeginArrayItem(itemName);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.OptionalRevA != null)
                {
                    formatData.AddField("CON_REF_INCL", message.OptionalRevA.CON_REF_INCL);
                    if (message.OptionalRevA.OptionalINCL_CON_REF_INCL != null)
                    {
                        formatData.AddField("CON_REF", message.OptionalRevA.OptionalINCL_CON_REF_INCL.CON_REF);
                    }
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion

        #region Public FormatMessage
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isSucceeded = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.RtchSendBurstDtmf)
            {
                FormatMessage(((NORRIRA.Decoder.Messages.Cdma.RtchSendBurstDtmf)(message)), formatData, context);
                isSucceeded = true;
            }
            return isSucceeded;
        }
        #endregion
    }
    #endregion
}
