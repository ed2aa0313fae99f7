using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Text Decoder for GPRS LLC Data Throughput Uplink Request
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.HiSiliconGuGprsLlcDataThroughputUplinkRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPRS LLC Data Throughput Uplink Request")]
    public static class HiSiliconGuGprsLlcDataThroughputUplinkRequest
    {
        #region Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsLlcDataThroughputUplinkRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] {message, formatData, context});
                string sStrTemp = string.Empty;
                sStrTemp = string.Format("{0}", GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField("GuSwitch", sStrTemp, new object[] {});
                formatData.AddField("ReportPeriod", message.ReportPeriod);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsLlcDataThroughputUplinkRequest typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsLlcDataThroughputUplinkRequest;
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
