using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconUlPowerGrantInfo)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UL Power Grant Info")]
    public static class HiSiliconUlPowerGrantInfo
    {
        static void FormatMessage(Messages.HiSilicon.HiSiliconUlPowerGrantInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Sip.Header", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("Message ID", message.MessageId);
                formatData.AddField("System Frame Number", message.SystemFrameNumber);
                formatData.AddField("Subframe Number", message.SubframeNumber);

                string DCI_str = string.Empty;
                DCI_str = string.Format("0x{0} ({1})", DciFormatTable.Lookup(message.Format));
                formatData.AddField("DCI Format", DCI_str);

                formatData.AddField("DCI Original Bit", message.DciOriginalBit);

                string RNTI_Type_str = string.Format("0x{0} ({1})", RntiTypeTable.Lookup(message.RntiType));
                formatData.AddField("RNTI Type", RNTI_Type_str);

                formatData.AddField("PUSCH TPC Index", message.PuschTpcIndex);
                formatData.AddField("PUCCH TPC Index", message.PucchTpcIndex);
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            Messages.HiSilicon.HiSiliconUlPowerGrantInfo castMessage = message as Messages.HiSilicon.HiSiliconUlPowerGrantInfo;

            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);

                formatted = true;
            }

            return formatted;
        }
    }
}
