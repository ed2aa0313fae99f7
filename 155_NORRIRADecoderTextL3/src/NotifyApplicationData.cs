/*
 * Formats a NotifyApplicationData message as text fields. The public FormatMessage casts a general
 * Message and hands a match to the private overload. That overload decodes the message, lets a
 * formatter named RrShortPduDownlinkMessage (found by reflection) write the shared part, then adds
 * the application data, the data identity and, when present, the MSISDN length and value.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(MessageIdentity.LteRrNotifyApplicationData), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Notify Application Data")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class NotifyApplicationData
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.NotifyApplicationData message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails, nothing is written, yet the public overload still returns true.
            if (message.TryDecodeMessage())
            {
                // The shared formatter is looked up by type name at run time. When the lookup
                // yields null, the shared fields are skipped and only this message's own fields
                // follow.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // BeginIE opens a block with a name and value text, FormatIE fills it, and the
                // matching EndIE closes it.
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(message.ApplicationData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(message.ApplicationData));
                NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(message.ApplicationData, formatData, context);
                formatData.EndIE();
                formatData.AddField("DataIdentity", message.DataIdentity);
                // The MSISDN part is optional; without it, output ends after DataIdentity.
                if (message.OptionalMSISDN != null)
                {
                    formatData.AddField("MsisdnLength", message.OptionalMSISDN.MsisdnLength);
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(message.OptionalMSISDN.Msisdn), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(message.OptionalMSISDN.Msisdn));
                    NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(message.OptionalMSISDN.Msisdn, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.L3.NotifyApplicationData message2 = message as NORRIRA.Decoder.Messages.L3.NotifyApplicationData;
            // The cast yields null for a null message or any other type, so the method returns
            // false and writes nothing.
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
