namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommEnhancedAccessProbe)]
    [DisplayName("Enhanced Access Probe")]
    public static class QualcommEnhancedAccessProbe
    {
        private static void FormatMessage(
            Messages.Qualcomm.QualcommEnhancedAccessProbe message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod((string) null, Assembly.GetExecutingAssembly());
                if (methodInfo != (MethodInfo) null)
                    methodInfo.Invoke((object) null, new object[3]
                    {
            (object) (Messages.Qualcomm.QualcommEnhancedAccessProbe) message,
            (object) formatData,
            (object) context
                    });
                formatData.AddField("RLGAIN_COM_PILOT_dB", string.Format("{0} dB", (object) ((double) message.RLGAIN_COM_PILOT_dBx8 / 8.0)));
                formatData.AddField("SUB_ATT_NUMBER", (object) message.SUB_ATT_NUMBER);
                formatData.AddField("SEQUENCE_NUMBER", (object) message.SEQUENCE_NUMBER);
                formatData.AddField("ACCESS_PROBE_NUMBER", (object) message.ACCESS_PROBE_NUMBER);
                formatData.AddField("EACH_NUM_STEP", (object) message.EACH_NUM_STEP);
                formatData.AddField("PSIST_DELAY", (object) message.PSIST_DELAY);
                formatData.AddField("SEQUENCE_BKOFF", (object) message.SEQUENCE_BKOFF);
                formatData.AddField("PROBE_PKOFF", (object) message.PROBE_PKOFF);
                formatData.AddField("EACH_SLOT", (object) message.EACH_SLOT);
                formatData.AddField("FCCCH_ID", (object) message.FCCCH_ID);
                formatData.AddField("EACH_ID", (object) message.EACH_ID);
                formatData.AddField("EACH_SLOT_OFFSET1", (object) message.EACH_SLOT_OFFSET1);
                formatData.AddField("BASE_ID", (object) message.BASE_ID);
                formatData.AddField("EACH_SLOT_OFFSET2", (object) message.EACH_SLOT_OFFSET2);
                formatData.AddField("ACC_RATE", string.Format("{0} {1}", (object) message.ACC_RATE, (object) Q_ACC_RATETable.Lookup(message.ACC_RATE)));
                formatData.BeginIE(IeQualcommRxAgc.GetName(message.RX_AGC), (object) IeQualcommRxAgc.GetValueText(message.RX_AGC));
                IeQualcommRxAgc.FormatIE(message.RX_AGC, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeQualcommTxPower.GetName(message.TX_AGC), (object) IeQualcommTxPower.GetValueText(message.TX_AGC));
                IeQualcommTxPower.FormatIE(message.TX_AGC, formatData, context);
                formatData.EndIE();
                formatData.AddField("TX_ADJ", (object) message.TX_ADJ);
                formatData.AddField("INT_CORR", (object) message.INT_CORR);
                formatData.AddField("ACC_PREAMBLE_TX", (object) message.ACC_PREAMBLE_TX);
                formatData.AddField("PDU_LENGTH", (object) message.PDU_LENGTH);
                formatData.AddField("BAND_CLASS", (object) message.BAND_CLASS);
            }
        }

        public static bool FormatMessage(Message message,FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            Messages.Qualcomm.QualcommEnhancedAccessProbe qualcommEapInfo = message as Messages.Qualcomm.QualcommEnhancedAccessProbe;
            if (qualcommEapInfo != null)
            {
                FormatMessage(qualcommEapInfo, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
