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
    /// GPRS Line Chart TTF Request
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("GPRS Line Chart TTF Request")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuGprsLineChartTtfRequest)]
    public static class HiSiliconGuGprsLineChartTtfRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsLineChartTtfRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {                
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                {
                    string GuSwitchValueString = string.Format("{0}", GuSwitch16Table.Lookup(message.GuSwitch));
                    formatData.AddField("GU_SWITCH", GuSwitchValueString);
                }
                {
                    formatData.AddField("REPORT_PERIOD", message.ReportPeriod);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var rval = false;

            var theMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsLineChartTtfRequest;
            if (theMessage != null)
            {
                FormatMessage(theMessage, formatData, context);
                rval = true;
            }

            return rval;
        }
    }
}
