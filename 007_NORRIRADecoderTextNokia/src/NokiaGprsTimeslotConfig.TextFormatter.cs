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
    [DisplayName("GPRS Timeslot Report")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NOKIA_GPRS_TIMESLOT_CONFIG)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaGprsTimeslotConfig
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGprsTimeslotConfig message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatter = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.NokiaExt", Assembly.GetExecutingAssembly());

                if (customFormatter != null)
                {
                    customFormatter.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("TBF", string.Format("{0} ({1})", message.TBF, NokiaTbfTableTable.Lookup(message.TBF)));
                formatData.AddField("NokiaDirection", string.Format("{0} ({1})", message.NokiaDirection, NokiaDirectionTable.Lookup(message.NokiaDirection)));
                if (message.OptionalCOUNT != null)
                {
                    formatData.AddField("TS_Count", message.OptionalCOUNT.TS_Count);
                }
                if (message.OptionalTimeslotAllocation != null)
                {
                    formatData.BeginArray("TS_Numbers", string.Empty);
                    foreach (var item in message.OptionalTimeslotAllocation)
                    {
                        uint element = item;
                        string name = string.Format("{0}", TimeslotAllocationTable.Lookup(element));
                        formatData.BeginArrayItem(name);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaGprsTimeslotConfig tempMsg = message as NORRIRA.Decoder.Messages.Nokia.NokiaGprsTimeslotConfig;
            if (tempMsg != null)
            {
                FormatMessage(tempMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
