using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    [DisplayName("User Zone Reject")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x6425)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FtchUserZoneReject
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchUserZoneReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("REJECT_UZID", message.REJECT_UZID);
                formatData.AddField("REJECT_ACTION_INDI", string.Format("{0}:{1}", message.REJECT_ACTION_INDI, REJECT_ACTION_INDITable.Lookup(message.REJECT_ACTION_INDI)));
                formatData.AddField("UZID_ASSIGN_INCL", message.UZID_ASSIGN_INCL);
                if (message.OptionalINCL_UZID_ASSIGN_INCL != null)
                {
                    formatData.AddField("ASSIGN_UZID", message.OptionalINCL_UZID_ASSIGN_INCL.ASSIGN_UZID);
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Cdma.FtchUserZoneReject messageTyped1)
            {
                FormatMessage(messageTyped1, formatData, context);
                bFormatted = true;
            }

            return bFormatted;
        }
    }
}
