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
    [MessageAttribute(MessageIdentity.RtchResourceRequest)]
    [DisplayName("Resource Request")]
    public static class RtchResourceRequest
    {

        #region FormatMessage
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchResourceRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var mi = TextUtility.GetFormatMessageMethod("Cdma", System.Reflection.Assembly.GetExecutingAssembly());
                if (mi != null) mi.Invoke(null, new object[]{message, formatData, context});
                
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion

        #region Public FormatMessage
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isSucceeded = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.RtchResourceRequest)
            {
                FormatMessage(((NORRIRA.Decoder.Messages.Cdma.RtchResourceRequest)(message)), formatData, context);
                isSucceeded = true;
            }
            return isSucceeded;
        }
        #endregion
    }
    #endregion
}
