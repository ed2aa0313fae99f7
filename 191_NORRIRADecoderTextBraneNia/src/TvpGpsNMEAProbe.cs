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
    [Message(IdentityRepository.MessageIdentity.TvpGpsNMEAProbe)]
    [DisplayName("GPS NMEA Data")]
    public static class TvpGpsNMEAProbe
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpGpsNMEAProbe message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo sMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.MessageFormatter", Assembly.GetExecutingAssembly());
                if (sMethod != null)
                {
                    sMethod.Invoke(null, new object[] { message, formatData, context });
                }

                StringBuilder sb = new StringBuilder();
                if (message.NMEAString != null)
                {
                    foreach (byte b in message.NMEAString)
                    {
                        sb.Append(String.Format("{0}", (char)b));
                    }
                }
                string messageContent = sb.ToString();

                if (message.NMEAString!=null)
                {
                    formatData.BeginArray("NMEA String", messageContent);
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageKnown = false;
            Messages.BraneNia.TvpGpsNMEAProbe msg = message as Messages.BraneNia.TvpGpsNMEAProbe;
            if (msg != null) 
            {
                FormatMessage(msg, formatData, context);
                messageKnown = true;
            }

            return messageKnown;
        }
    }
}
