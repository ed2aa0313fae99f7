using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm1xEvdoTuneawayInformation)]
    [DisplayName("EV-DO Tuneaway Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1xEvdoTuneawayInformation
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoTuneawayInformation message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Version", message.Version);
                formatData.BeginIE("StartTC Timestamp", IeQualcommTimestamp.GetValueText(message.StartTC_Timestamp));
                IeQualcommTimestamp.FormatIE(message.StartTC_Timestamp, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("TuneAway Timestamp", IeQualcommTimestamp.GetValueText(message.TuneAway_Timestamp));
                IeQualcommTimestamp.FormatIE(message.TuneAway_Timestamp, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Tune Back Timestamp", IeQualcommTimestamp.GetValueText(message.TuneBack_Timestamp));
                IeQualcommTimestamp.FormatIE(message.TuneBack_Timestamp, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Resume Timestamp", IeQualcommTimestamp.GetValueText(message.Resume_Timestamp));
                IeQualcommTimestamp.FormatIE(message.Resume_Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField("Tune Away Reason", string.Format("{0} {1}", message.TuneAwayReason, QualcommTuneawayReasonTable.Lookup(message.TuneAwayReason)));
                formatData.AddField("Performed OFS", message.PerformedOFS);
                if(message.OptionalStartOFS_Timestamp != null)
                {
                    formatData.BeginIE("Optional Start OFS Timestamp", IeQualcommTimestamp.GetValueText(message.OptionalStartOFS_Timestamp));
                    IeQualcommTimestamp.FormatIE(message.OptionalStartOFS_Timestamp, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("Tune Away Count Since Reset", message.TuneAwayCountSinceReset);
                formatData.AddField("Tune Back Count Since Reset", message.TuneBackCountSinceReset);
                formatData.AddField("Traffic Suspend time Since Reset", message.TrafficSuspendTimeSinceReset);
                formatData.AddField("Traffic Time Since Reset", message.TrafficTimeSinceReset);
                formatData.AddField("Tune Away Time Since Reset", message.TuneAwayTimeSinceReset);
                formatData.AddField("Tune Away Count Since Call", message.TuneAwayCountSinceCall);
                formatData.AddField("Tune Back Count Since Call", message.TuneBackCountSinceCall);
                formatData.AddField("TrafficSuspend Time Since Call", message.TrafficSuspendTimeSinceCall);
                formatData.AddField("Traffic Time Since Call", message.TrafficTimeSinceCall);
                formatData.AddField("TuneAway Time Since Call", message.TuneAwayTimeSinceCall);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formattedMessage = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoTuneawayInformation qualcomm1xevdotuneawayinformation = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoTuneawayInformation;
            if(null != qualcomm1xevdotuneawayinformation)
            {
                FormatMessage(qualcomm1xevdotuneawayinformation, formatData, context);
                formattedMessage = true;
            }
            return formattedMessage;
        }

    }
}
