using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using IeShowRemainingBits = NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits;
using NORRIRA.Diagnostics;

namespace NORRIRA.Decoder.Text.Nokia
{
    [DisplayName("WCDMA RACH Status")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NOKIA_WCDMA_RACH_STATUS)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaWcdmaRachStatus
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRachStatus message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatter = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L3ext", Assembly.GetExecutingAssembly());

                if (customFormatter != null)
                {
                    customFormatter.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("RachStatus", string.Format("{0} ({1})", message.RachStatus, RachStatusTable.Lookup(message.RachStatus)));
                formatData.AddField("SFN", message.SFN);
                formatData.BeginIE("RSCP", Ieq8EncodingS16bit.GetValueText(message.RSCP));
                Ieq8EncodingS16bit.FormatIE(message.RSCP, formatData, context);
                formatData.EndIE();
                formatData.AddField("OpenLoopPowerOffset", string.Format("{0} dB", message.OpenLoopPowerOffset));
                formatData.AddField("PreambleStepSize", string.Format("{0} dB", message.PreambleStepSize));
                formatData.AddField("MessageOffset", string.Format("{0} dB", message.MessageOffset));
                formatData.AddField("InitialPower", string.Format("{0} dBm", message.InitialPower));
                formatData.AddField("PreambleCount", message.PreambleCount);
                formatData.AddField("MessageControlPartWeight", message.MessageControlPartWeight);
                formatData.AddField("MessageDataPartWeight", message.MessageDataPartWeight);
                if (message.OptionalVersion32OrNewer != null)
                {
                    formatData.AddField("MessagePower", string.Format("{0} dBm", message.OptionalVersion32OrNewer.MessagePower));
                    formatData.AddField("MaxRetransmission", message.OptionalVersion32OrNewer.MaxRetransmission);
                }    
                IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
            }
        }

        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRachStatus tempMsg = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRachStatus;
            if (tempMsg != null)
            {
                FormatMessage(tempMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
