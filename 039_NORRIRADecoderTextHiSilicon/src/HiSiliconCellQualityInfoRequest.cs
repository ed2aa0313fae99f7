/*
 * Formats a decoded cell quality info request as text. The public FormatMessage checks the message
 * type and hands a matching message to the private overload. That overload decodes the message,
 * runs a format method found by reflection, and then adds three fields: the message id, the start
 * switch text and the report period.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x0000FF4B), GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayName("Cell Quality Info Request")]
    public static class HiSiliconCellQualityInfoRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCellQualityInfoRequest message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails, nothing is written, but the public overload still returns true.
            if (message.TryDecodeMessage())
            {
                // The lookup runs again on every call. The method is invoked with a null target,
                // so it must be static and accept these three arguments in this order.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.HiSilicon.RawMessageDisplay,NORRIRA.Decoder.Text.HiSilicon.*", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Message Id", message.MessageId);
                // The value repeats its label: "Start Switch:", four spaces, then the text
                // StartSwitch16Table returns for the raw value.
                string str = string.Format(@"Start Switch:    {0}", NORRIRA.Decoder.Text.HiSilicon.Tables.StartSwitch16Table.Lookup(message.StartSwitch));
                formatData.AddField("Start Switch", str, new object[0]);
                formatData.AddField("Report Period", message.ReportPeriod);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            // The as cast gives null for a null message and for any other type, so both cases
            // return false.
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCellQualityInfoRequest typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCellQualityInfoRequest;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
