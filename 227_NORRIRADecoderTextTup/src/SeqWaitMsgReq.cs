using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [Message(MessageIdentity.SeqWaitMsgReq)]
    [System.ComponentModel.DisplayName("SEQ_WAIT_MSG_REQ")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SeqWaitMsgReq
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqWaitMsgReq message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            var method = TextUtility.GetFormatMessageMethod("Header", System.Reflection.Assembly.GetExecutingAssembly());
            if(method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("ReadNextOp", message.ReadNextOp);
            formatData.AddField("GotoIndex", message.GotoIndex);
            formatData.AddField("SignallingLayer", message.SignallingLayer);
            formatData.AddField("TupDirection", message.TupDirection);
            formatData.AddField("BitmapSize", message.BitmapSize);
            if(message.BitmapMask != null)
            {
                formatData.BeginArray("BitmapMask", string.Empty);
                string arrayItemText;
                foreach(byte val in message.BitmapMask)
                {
                    arrayItemText = string.Format("{0}", val);
                    formatData.BeginArrayItem(arrayItemText);

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string arrayItemText2;
            if(message.BitmapValue != null)
            {
                formatData.BeginArray("BitmapValue", string.Empty);
                foreach(byte val in message.BitmapValue)
                {
                    arrayItemText2 = string.Format("{0}", val);
                    formatData.BeginArrayItem(arrayItemText2);

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Converts message to format text and add it to the format indata. This method overloads
        /// FormatMessage(SeqWaitMsgReq message, FormatData formatData, TextDecoderContext context).
        /// </summary>
        /// <param name="message">Message to be decoded and format into message.</param>
        /// <param name="formatData">FormatData object to add fields and IE:s into.</param>
        /// <param name="context">Extra parameter that can be used while decoding.</param>
        /// <returns>Returns true if the message was possible to decode, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var m = message as NORRIRA.Decoder.Messages.Tup.SeqWaitMsgReq;   
            if(m != null)
            {
                FormatMessage(m, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
