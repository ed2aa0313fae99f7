namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommWcdmaMulticarrierEulLinkStatistics)]
    [DisplayName("Multicarrier EUL Link Statistics Log Packet")]
    public static class QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("QualcommWcdmaCommon", Assembly.GetExecutingAssembly());
                
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("Version", message.Version);
                var carrierState = String.Empty;
                carrierState = string.Format("{0}", Tables.CarrierStateTable.Lookup(message.CarrierState));
                formatData.AddField("CarrierState", carrierState);
                formatData.AddField("ETFCI_TBL", message.ETFCI_TBL);
                formatData.AddField("EUL_TTI (ms)", String.Format("{0} ({1})", message.EUL_TTI, Tables.Q_HSUPA_TTITable.Lookup(message.EUL_TTI)));
        
                formatData.AddField("START_FRAME_NUM (subframe)", message.START_FRAME_NUM);
                formatData.AddField("NUM_FRAMES (subframes)", message.NUM_FRAMES);

                if (message.OptionalSecondNUM_FRAMES != null)
                {
                    formatData.AddField("SecondETFCI_TBL", message.SecondETFCI_TBL);
                    formatData.AddField("SecondEUL_TTI (ms)", String.Format("{0} ({1})", message.SecondEUL_TTI, Tables.Q_HSUPA_TTITable.Lookup(message.SecondEUL_TTI)));
                    formatData.AddField("SecondSTART_FRAME_NUM (subframe)", message.SecondSTART_FRAME_NUM);
                    formatData.AddField("OptionalSecondNUM_FRAMES (subframes)", message.OptionalSecondNUM_FRAMES);
                }

                formatData.AddField("S_RG_UP (dB)", message.S_RG_UP);
                formatData.AddField("S_RG_DOWN (dB)", message.S_RG_DOWN);
                formatData.AddField("S_RG_HOLD (dB)", message.S_RG_HOLD);
                formatData.AddField("NS_RG_DOWN (dB)", message.NS_RG_DOWN);
                formatData.AddField("NS_RG_HOLD (dB)", message.NS_RG_HOLD);

                formatData.AddField("NUM_AGCH", message.NUM_AGCH);
                formatData.AddField("SUM_AGCH", message.SUM_AGCH);
                formatData.AddField("SUM_SG (dB)", message.SUM_SG);

                formatData.AddField("NUM_NEW_TX", message.NUM_NEW_TX);
                formatData.AddField("NUM_RETX", message.NUM_RETX);
                formatData.AddField("NUM_DTX", message.NUM_DTX);
                formatData.AddField("NUM_MAX_RETX_NAK", message.NUM_MAX_RETX_NAK);
                formatData.AddField("NUM_RESETS", message.NUM_RESETS);
                formatData.AddField("NUM_FIRST_TX", message.NUM_FIRST_TX);
                formatData.AddField("SUM_ETFCI", message.SUM_ETFCI);

                formatData.AddField("SUM_RAW_BITS (kbits)", message.SUM_RAW_BITS);
                formatData.AddField("SUM_SCHED_BITS (kbits)", message.SUM_SCHED_BITS);
                formatData.AddField("SUM_NS_BITS (kbits)", message.SUM_NS_BITS);
                formatData.AddField("SUM_PWR_BITS (kbits)", message.SUM_PWR_BITS);
                formatData.AddField("SUM_SG_BITS (kbits)", message.SUM_SG_BITS);
                formatData.AddField("SUM_BUF_BITS (kbits)", message.SUM_BUF_BITS);

                formatData.AddField("SUM_DPCCH (dB)", message.SUM_DPCCH);

                formatData.AddField("SUM_T2P_D", message.SUM_T2P_D);
                formatData.AddField("SUM_T2P_HS", message.SUM_T2P_HS);
                formatData.AddField("SUM_T2P_EC", message.SUM_T2P_EC);
                formatData.AddField("SUM_T2P_ED", message.SUM_T2P_ED);

                formatData.AddField("MAX_PWR", message.MAX_PWR);
                formatData.AddField("NUM_PWR_LIMITED", message.NUM_PWR_LIMITED);
                formatData.AddField("NUM_SG_LIMITED", message.NUM_SG_LIMITED);
                formatData.AddField("NUM_BUF_LIMITED", message.NUM_BUF_LIMITED);
                formatData.AddField("NUM_BUF_EMPTY", message.NUM_BUF_EMPTY);
                formatData.AddField("NUM_S_BUF_EMPTY", message.NUM_S_BUF_EMPTY);
                formatData.AddField("NUM_NS_BUF_EMPTY", message.NUM_NS_BUF_EMPTY);

                formatData.AddField("SUM_S_BUF (tti)", message.SUM_S_BUF);
                formatData.AddField("SUM_NS_BUF (tti)", message.SUM_NS_BUF);
                formatData.AddField("NUM_SI", message.NUM_SI);
                formatData.AddField("NUM_HAPPY", message.NUM_HAPPY);

                if (message.OptionalSecondS_RG_UP != null)
                {
                    formatData.AddField("OptionalSecondS_RG_UP (dB)", message.OptionalSecondS_RG_UP);
                    formatData.AddField("OptionalSecondS_RG_DOWN (dB)", message.OptionalSecondS_RG_DOWN);
                    formatData.AddField("OptionalSecondS_RG_HOLD (dB)", message.OptionalSecondS_RG_HOLD);
                    formatData.AddField("OptionalSecondNS_RG_DOWN (dB)", message.OptionalSecondNS_RG_DOWN);
                    formatData.AddField("OptionalSecondNS_RG_HOLD (dB)", message.OptionalSecondNS_RG_HOLD);

                    formatData.AddField("OptionalSecondNUM_AGCH", message.OptionalSecondNUM_AGCH);
                    formatData.AddField("OptionalSecondSUM_AGCH", message.OptionalSecondSUM_AGCH);
                    formatData.AddField("OptionalSecondSUM_SG (dB)", message.OptionalSecondSUM_SG);

                    formatData.AddField("OptionalSecondNUM_NEW_TX", message.OptionalSecondNUM_NEW_TX);
                    formatData.AddField("OptionalSecondNUM_RETX", message.OptionalSecondNUM_RETX);
                    formatData.AddField("OptionalSecondNUM_DTX", message.OptionalSecondNUM_DTX);
                    formatData.AddField("OptionalSecondNUM_MAX_RETX_NAK", message.OptionalSecondNUM_MAX_RETX_NAK);
                    formatData.AddField("OptionalSecondNUM_RESETS", message.OptionalSecondNUM_RESETS);
                    formatData.AddField("OptionalSecondNUM_FIRST_TX", message.OptionalSecondNUM_FIRST_TX);
                    formatData.AddField("OptionalSecondSUM_ETFCI", message.OptionalSecondSUM_ETFCI);

                    formatData.AddField("OptionalSecondSUM_RAW_BITS (kbits)", message.OptionalSecondSUM_RAW_BITS);
                    formatData.AddField("OptionalSecondSUM_SCHED_BITS (kbits)", message.OptionalSecondSUM_SCHED_BITS);
                    formatData.AddField("OptionalSecondSUM_NS_BITS (kbits)", message.OptionalSecondSUM_NS_BITS);
                    formatData.AddField("OptionalSecondSUM_PWR_BITS (kbits)", message.OptionalSecondSUM_PWR_BITS);
                    formatData.AddField("OptionalSecondSUM_SG_BITS (kbits)", message.OptionalSecondSUM_SG_BITS);
                    formatData.AddField("OptionalSecondSUM_BUF_BITS (kbits)", message.OptionalSecondSUM_BUF_BITS);

                    formatData.AddField("OptionalSecondSUM_DPCCH (dB)", message.OptionalSecondSUM_DPCCH);

                    formatData.AddField("OptionalSecondSUM_T2P_D", message.OptionalSecondSUM_T2P_D);
                    formatData.AddField("OptionalSecondSUM_T2P_HS", message.OptionalSecondSUM_T2P_HS);
                    formatData.AddField("OptionalSecondSUM_T2P_EC", message.OptionalSecondSUM_T2P_EC);
                    formatData.AddField("OptionalSecondSUM_T2P_ED", message.OptionalSecondSUM_T2P_ED);

                    formatData.AddField("OptionalSecondMAX_PWR", message.OptionalSecondMAX_PWR);
                    formatData.AddField("OptionalSecondNUM_PWR_LIMITED", message.OptionalSecondNUM_PWR_LIMITED);
                    formatData.AddField("OptionalSecondNUM_SG_LIMITED", message.OptionalSecondNUM_SG_LIMITED);
                    formatData.AddField("OptionalSecondNUM_BUF_LIMITED", message.OptionalSecondNUM_BUF_LIMITED);
                    formatData.AddField("OptionalSecondNUM_BUF_EMPTY", message.OptionalSecondNUM_BUF_EMPTY);
                    formatData.AddField("OptionalSecondNUM_S_BUF_EMPTY", message.OptionalSecondNUM_S_BUF_EMPTY);
                    formatData.AddField("OptionalSecondNUM_NS_BUF_EMPTY", message.OptionalSecondNUM_NS_BUF_EMPTY);

                    formatData.AddField("OptionalSecondSUM_S_BUF (tti)", message.OptionalSecondSUM_S_BUF);
                    formatData.AddField("OptionalSecondSUM_NS_BUF (tti)", message.OptionalSecondSUM_NS_BUF);
                    formatData.AddField("OptionalSecondNUM_SI", message.OptionalSecondNUM_SI);
                    formatData.AddField("OptionalSecondNUM_HAPPY", message.OptionalSecondNUM_HAPPY);
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var retVal = false;
            var derivedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaMulticarrierEulLinkStatisticsLogPacket;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
