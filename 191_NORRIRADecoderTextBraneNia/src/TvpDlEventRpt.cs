#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using BraneNiaProtocol = NORRIRA.Decoder.Messages.BraneNia;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.TvpDlEventRpt)]
    [DisplayName("DL Event Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpDlEventRpt
    {
        // Message Formatter.
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpDlEventRpt message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("MessageCode", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("SAPI", message.SAPI);
                formatData.AddField("Event", String.Format(CultureInfo.CurrentCulture, "{0} ({1})", message.Event, NORRIRA.Decoder.Text.BraneNia.Tables.TvpEventTypeTable.Lookup(message.Event)));
            }
        }

        // Function for calling the message formatter.
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpDlEventRpt m = message as NORRIRA.Decoder.Messages.BraneNia.TvpDlEventRpt;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
