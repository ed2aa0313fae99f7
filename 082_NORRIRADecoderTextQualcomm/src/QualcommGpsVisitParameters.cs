using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm 
{
    [DisplayName("GPS Visit Parameters")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommGpsVisitParameters)]	
    public static class QualcommGpsVisitParameters
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsVisitParameters message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(AssemblyType.SharedUtility.ToString(), Assembly.GetExecutingAssembly());
                if(mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("VISIT_ID", message.VISIT_ID);
                formatData.AddField("SESS_ID", message.SESS_ID);
                formatData.AddField("TS_FIRST_VISIT", message.TS_FIRST_VISIT);
                formatData.AddField("FING_POS", message.FING_POS);
                formatData.AddField("FING_PN", message.FING_PN);
                formatData.AddField("FING_RSSI", message.FING_RSSI);
                formatData.AddField("SCOMB_OFF", message.SCOMB_OFF);
                formatData.AddField("TRK_LO", message.TRK_LO);
                formatData.AddField("AGC_SETTLE_TS", message.AGC_SETTLE_TS);
                formatData.AddField("AGCPDM", message.AGCPDM);
                formatData.AddField("DCPDMI", message.DCPDMI);
                formatData.AddField("DCPDMQ", message.DCPDMQ);
                formatData.AddField("INITAGCPDM", message.INITAGCPDM);
                formatData.AddField("INITDCPDMI", message.INITDCPDMI);
                formatData.AddField("INITDCPDMQ", message.INITDCPDMQ);
                formatData.AddField("CDMA_GAIN_STATES", message.CDMA_GAIN_STATES);
                formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeQualcommRxAgc.GetName(message.CDMA_RX_AGC), NORRIRA.Decoder.Text.Qualcomm.IeQualcommRxAgc.GetValueText(message.CDMA_RX_AGC));
                NORRIRA.Decoder.Text.Qualcomm.IeQualcommRxAgc.FormatIE(message.CDMA_RX_AGC, formatData, context);
                formatData.EndIE();
                formatData.AddField("TUNEAWAY_TIME", message.TUNEAWAY_TIME);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsVisitParameters specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsVisitParameters;
            if(specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
