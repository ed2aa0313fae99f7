using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// UL Power Grant Info Request
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("UL Power Grant Info Request")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUlPowerGrantInfoRequest)]
    public static class HiSiliconUlPowerGrantInfoRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUlPowerGrantInfoRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                {
                    formatData.AddField("MESSAGE_ID", message.MessageId);
                }
                {
                    string StartSwitchValueString = string.Format("{0}", StartSwitch16Table.Lookup(message.StartSwitch));
                    formatData.AddField("START_SWITCH", StartSwitchValueString);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var rval = false;

            var theMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUlPowerGrantInfoRequest;
            if (theMessage != null)
            {
                FormatMessage(theMessage, formatData, context);
                rval = true;
            }

            return rval;
        }
    }
}
