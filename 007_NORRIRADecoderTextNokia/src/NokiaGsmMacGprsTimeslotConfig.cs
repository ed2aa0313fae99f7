using System;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.NT_MAC_GPRS_TS_Cfg_B64bit)]
    [DisplayName("GSM MAC GPRS Timeslot Config")]
    public static class NokiaGsmMacGprsTimeslotConfig
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacGprsTimeslotConfig message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("GenericGsmMessageText", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string text = string.Format("{0:d} ({1})", message.Action, GPRS_TIMESLOT_CONFIG_ActionTable.Lookup(message.Action));
                formatData.AddField("Action", text);
                string text5 = string.Format("{0:d} ({1})", message.TBF, TBF_directionTable.Lookup(message.TBF));
                formatData.AddField("TBF", text5);
                string text6 = string.Empty;
                if (message.TFI != 255)
                {
                    text6 = string.Format("{0:d}", message.TFI);
                }
                else
                {
                    text6 = "-";
                }
                formatData.AddField("TFI", text6);
                formatData.BeginIE("Allocation", IeTimeslotAllocation.GetValueText(message.TimeslotAllocation));
                IeTimeslotAllocation.FormatIE(message.TimeslotAllocation, formatData, context);
                formatData.EndIE();
                string text2 = string.Format("{0:d} ({1})", message.MAC_mode, MAC_modeTable.Lookup(message.MAC_mode));
                formatData.AddField("MAC Mode", text2);
                string text3 = string.Format("{0:d} ({1})", message.RLC_mode, RLC_modeTable.Lookup(message.RLC_mode));
                formatData.AddField("RLC Mode", text3);
                string text4 = string.Format("{0:d} ({1})", message.USF_granularity, USF_granularityTable.Lookup(message.USF_granularity));
                formatData.AddField("USF Granularity", text4);
                return;
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacGprsTimeslotConfig;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                messageDecoded = true;
            }
            return messageDecoded;
        }
    }
}
