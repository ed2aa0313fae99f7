using System;
using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.TvpCommandTimeout)]
    [DisplayName("Tvp Command Error (Error)")]
    public static class TvpCommandTimeout
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCommandTimeout message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo sMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.MessageFormatter", Assembly.GetExecutingAssembly());
                if (sMethod != null)
                {
                    sMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("Timeout On Request", IeDummyIE.GetValueText(message.TimeoutOnRequest));
                IeDummyIE.FormatIE(message.TimeoutOnRequest, formatData, context);
                formatData.EndIE();

                if (message.Optionaldata1.HasValue) 
                {
					formatData.AddField("Timeout Mode", String.Format("{0}: {1}", message.Optionaldata1, Tables.TvpCommandTimeoutModeTypeTable.Lookup(message.Optionaldata1.Value)));
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageKnown = false;
            Messages.BraneNia.TvpCommandTimeout msg = message as Messages.BraneNia.TvpCommandTimeout;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                messageKnown = true;
            }

            return messageKnown;
        }
    }
}
