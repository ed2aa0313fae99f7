using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Diagnostics;

namespace NORRIRA.Decoder.Text.Nokia
{
    [DisplayName("GPRS Context Report")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NOKIA_GPRS_CONTEXT_INFO)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaGprsContextInfo
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGprsContextInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatter = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.NokiaExt", Assembly.GetExecutingAssembly());

                if (customFormatter != null)
                {
                    customFormatter.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("ContextStatus", string.Format("{0} ({1})", message.ContextStatus, NokiaPdpContextStatusTable.Lookup(message.ContextStatus)));
                formatData.AddField("Nsapi", message.Nsapi);
                formatData.AddField("Sapi", message.Sapi);
                formatData.AddField("RC", string.Format("{0} ({1})", message.RC, ReliabilityClass_MsToNwTable.Lookup(message.RC)));
                formatData.AddField("V42Stat", string.Format("{0} ({1})", message.V42Stat, NokiaV42StatusTable.Lookup(message.V42Stat)));
                formatData.AddField("HCStat", string.Format("{0} ({1})", message.HCStat, NokiaHCStatusTable.Lookup(message.HCStat)));
            }
        }

        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaGprsContextInfo tempMsg = message as NORRIRA.Decoder.Messages.Nokia.NokiaGprsContextInfo;
            if (tempMsg != null)
            {
                FormatMessage(tempMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
