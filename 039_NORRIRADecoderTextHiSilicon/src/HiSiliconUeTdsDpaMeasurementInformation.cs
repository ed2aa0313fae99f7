using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Text Decoder for TDS DT UE DPA Measurement Information
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.HiSiliconUeTdsDpaMeasurementInformation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDS DT UE DPA Measurement Information")]
    public static class HiSiliconUeTdsDpaMeasurementInformation
    {
        #region Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsDpaMeasurementInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] {message, formatData, context});
                string CurrentTimeslotStr = string.Empty;
                if (message.CurrentTimeslot == (ushort)0xFFFF)
                    CurrentTimeslotStr = "Not Available";
                else
                    CurrentTimeslotStr = string.Format("{0}", message.CurrentTimeslot);
                formatData.AddField("CurrentTimeslot", CurrentTimeslotStr, new object[] {});
                string HsscchIscpStr = string.Empty;
                if (message.HsscchIscp == (ushort)0xFFFF)
                    HsscchIscpStr = "Not Available";
                else
                    HsscchIscpStr = string.Format("{0}", message.HsscchIscp);
                formatData.AddField("HsscchIscp", HsscchIscpStr, new object[] {});
                string HsscchCiStr = string.Empty;
                if (message.HsscchCi == (ushort)0xFFFF)
                    HsscchCiStr = "Not Available";
                else
                    HsscchCiStr = string.Format("{0}", message.HsscchCi);
                formatData.AddField("HsscchCi", HsscchCiStr, new object[] {});
                string HsdschRscpStr = string.Empty;
                if (message.HsdschRscp == (ushort)0xFFFF)
                    HsdschRscpStr = "Not Available";
                else
                    HsdschRscpStr = string.Format("{0}", message.HsdschRscp);
                formatData.AddField("HsdschRscp", HsdschRscpStr, new object[] {});
                string HsdschCiStr = string.Empty;
                if (message.HsdschCi == (ushort)0xFFFF)
                    HsdschCiStr = "Not Available";
                else
                    HsdschCiStr = string.Format("{0}", message.HsdschCi);
                formatData.AddField("HsdschCi", HsdschCiStr, new object[] {});
                string HsdschIscpStr = string.Empty;
                if (message.HsdschIscp == (ushort)0xFFFF)
                    HsdschIscpStr = "Not Available";
                else
                    HsdschIscpStr = string.Format("{0}", message.HsdschIscp);
                formatData.AddField("HsdschIscp", HsdschIscpStr, new object[] {});
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsDpaMeasurementInformation typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsDpaMeasurementInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
        #endregion
    }
}
