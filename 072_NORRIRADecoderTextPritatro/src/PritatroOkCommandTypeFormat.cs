using System;
using System.Text;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [Message((MessageIdentity)20733)]
    [System.ComponentModel.DisplayName("Command Ok Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroOkCommandTypeFormat
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroOkCommandTypeFormat message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatFeature =
                    TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatFeature != null)
                    formatFeature.Invoke(null, new object[] { message, formatData, context });

                if (message.OptionalVER_06_PLUS_COMMAND != null)
                {
                    formatData.AddField("Action", message.OptionalVER_06_PLUS_COMMAND.Action);
                    formatData.AddField("Execute", message.OptionalVER_06_PLUS_COMMAND.Operation);
                }

                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroOkCommandTypeFormat messageCasted = message as NORRIRA.Decoder.Messages.Pritatro.PritatroOkCommandTypeFormat;
            if (messageCasted != null)
            {
                FormatMessage(messageCasted, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
