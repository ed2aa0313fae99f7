namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE LAS MAC Transport Channel RACH")]
    [Message(MessageIdentity.TvpLteLasMacTrChRach)]
    public static class TvpLteLasMacTrChRach
    {
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatSuccessful = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacTrChRach castedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacTrChRach;

            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                formatSuccessful = true;
            }

            return formatSuccessful;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacTrChRach message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("BraneNia", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }
    }
}
