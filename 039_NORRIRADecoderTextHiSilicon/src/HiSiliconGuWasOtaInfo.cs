using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

using DataModel = NORRIRA.DataModel;
using DecoderFramework = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA Access Stratum Over-the-Air Info")]
    [DecoderFramework.Text.Message(IdentityRepository.MessageIdentity.HiSiliconGuWasOtaInfo)]
    public static class HiSiliconGuWasOtaInfo
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWasOtaInfo message, DecoderFramework.Text.FormatData formatData, DecoderFramework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = DecoderFramework.Text.TextUtility.GetFormatMessageMethod("HiSiliconHi3910Message", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("OtaMessageId", string.Format("0x{0:X}", message.OtaMessageId));
                var otaDirection = string.Format("{0}", OtaDirectionTable.Lookup(message.OtaDirection));
                formatData.AddField("OtaDirection", otaDirection);
                formatData.AddField("AsnLength", message.AsnLength);
                StringBuilder tempString = new StringBuilder();
                if (message.AsnContents != null)
                {
                    foreach (byte tempValue in message.AsnContents)
                    {
                        tempString.Append(string.Format("{0:X2} ", tempValue));
                    }
                }
                string tempOctetString = tempString.ToString();
                if (message.AsnContents != null)
                {
                    formatData.BeginArray("OctetString", tempOctetString);
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(DataModel.Message message, DecoderFramework.Text.FormatData formatData, DecoderFramework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWasOtaInfo typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWasOtaInfo;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
