using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [Message(MessageIdentity.CshHoForceSetReq)]
    [System.ComponentModel.DisplayName("CSH_HO_FORCE_SET_REQ")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CshHoForceSetReq
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshHoForceSetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            var method = TextUtility.GetFormatMessageMethod("Header", System.Reflection.Assembly.GetExecutingAssembly());
            if(method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }
            string arrayItemText;
            if(message.ChannelData != null)
            {
                formatData.BeginArray("ChannelData", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber val in message.ChannelData)
                {
                    arrayItemText = string.Empty;
                    formatData.BeginArrayItem(arrayItemText);
                    formatData.BeginIE(IeTupChannelNumber.GetName(val), IeTupChannelNumber.GetValueText(val));
                    IeTupChannelNumber.FormatIE(val, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Converts message to format text and add it to the format indata. This method overloads
        /// FormatMessage(CshHoForceSetReq message, FormatData formatData, TextDecoderContext context).
        /// </summary>
        /// <param name="message">Message to be decoded and format into message.</param>
        /// <param name="formatData">FormatData object to add fields and IE:s into.</param>
        /// <param name="context">Extra parameter that can be used while decoding.</param>
        /// <returns>Returns true if the message was possible to decode, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var m = message as NORRIRA.Decoder.Messages.Tup.CshHoForceSetReq;   
            if(m != null)
            {
                FormatMessage(m, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
