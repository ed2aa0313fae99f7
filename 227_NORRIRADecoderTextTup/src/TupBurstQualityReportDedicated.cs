using System.CodeDom.Compiler;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;

// These items are code generated based on kpi,event,an message file and a XSL stylesheet


namespace NORRIRA.Decoder.Text.Tup
{
#pragma warning disable 1591
    /// <summary>
    /// Burst Quality Report Dedicated 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message( TupMessageType.TupBurstQualityReportDedicated)]
    [DisplayName("Burst Quality Report Dedicated")]
    public static class TupBurstQualityReportDedicated
    {
        /// <summary>
        /// Format Tup Layer3 Wrapper message according to format data from decode context.
        /// </summary>
        /// <param name="message">The wrapper message to format</param>
        /// <param name="formatData">The format data to use when formatting the messages</param>
        /// <param name="context">The context used when decoding, can be used to retrieve associated messages</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupBurstQualityReportDedicated message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("FormatMessage",
                                                                 Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("IEI", string.Format("{0} ({1})", message.IEI, Tables.BurstQualityReportTypeTable.Lookup(message.IEI)));
                
                if (message.OptionalTCH_F1 != null)
                {
					formatData.AddField("frameNumber", message.OptionalTCH_F1.frameNumber);
                    IeBurstQualityTCH_F1.FormatIE(message.OptionalTCH_F1.bqTCH_F1, formatData, context); 
                }
                if (message.OptionalTCH_F2 != null)
                {
                    IeBurstQualityTCH_F2.FormatIE(message.OptionalTCH_F2.bqTCH_F2, formatData, context); 
                }
                if (message.OptionalTCH_H != null)
                {
					formatData.AddField("frameNumber", message.OptionalTCH_H.frameNumber);
                    IeBurstQualityTCH_H.FormatIE(message.OptionalTCH_H.bqTCH_H, formatData, context); 
                }
                if (message.OptionalSDCCH != null)
                {
					formatData.AddField("frameNumber", message.OptionalSDCCH.frameNumber);
                    IeBurstQualitySDCCH.FormatIE(message.OptionalSDCCH.bqSDCCH, formatData, context); 
                }
                if (message.OptionalGENERIC != null)
                {
					formatData.AddField("frameNumber", message.OptionalGENERIC.frameNumber);
                   	formatData.AddField("timeslot7", message.OptionalGENERIC.timeslot7);
                   	formatData.AddField("timeslot6", message.OptionalGENERIC.timeslot6);
                   	formatData.AddField("timeslot5", message.OptionalGENERIC.timeslot5);
                   	formatData.AddField("timeslot4", message.OptionalGENERIC.timeslot4);
                   	formatData.AddField("timeslot3", message.OptionalGENERIC.timeslot3);
                   	formatData.AddField("timeslot2", message.OptionalGENERIC.timeslot2);
                   	formatData.AddField("timeslot1", message.OptionalGENERIC.timeslot1);
                   	formatData.AddField("timeslot0", message.OptionalGENERIC.timeslot0);
                    formatData.AddField("startingTimeslot", message.OptionalGENERIC.startingTimeslot);
                   	formatData.AddField("reserved", message.OptionalGENERIC.reserved);
                    IeBurstQualityGeneric.FormatIE(message.OptionalGENERIC.bqGeneric, formatData, context); 
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Tup.TupBurstQualityReportDedicated wrapper = message as NORRIRA.Decoder.Messages.Tup.TupBurstQualityReportDedicated;
            if (wrapper == null)
            {
                return false;
            }
            FormatMessage(wrapper, formatData, context);
            return true;
        }
#pragma warning restore
    }
}
