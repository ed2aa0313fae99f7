using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.HiSilicon;
using System.Diagnostics;
namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconGuGprsSndcpDataThroughputDownlinkRequest)]
    [DisplayName("GPRS SNDCP Data Throughput Downlink Request")]
    public static class HiSiliconGuGprsSndcpDataThroughputDownlinkRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsSndcpDataThroughputDownlinkRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatSubversionMI = TextUtility.GetFormatMessageMethod("SubVersionFormatting", Assembly.GetExecutingAssembly());
                if (formatSubversionMI != null)
                {
                    formatSubversionMI.Invoke(null, new object[]{message, formatData, context});
                }
                string tempString = string.Empty;
                tempString = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.GuSwitchTable.Lookup(message.GuSwitch));
  
                formatData.AddField("Gu Switch",tempString);
                formatData.AddField("Report Period",message.ReportPeriod);
            }
        }
  
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsSndcpDataThroughputDownlinkRequest messageCasted = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsSndcpDataThroughputDownlinkRequest;
  
            if (messageCasted != null )
            {
                FormatMessage(messageCasted, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
