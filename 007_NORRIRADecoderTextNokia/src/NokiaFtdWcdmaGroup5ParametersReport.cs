namespace NORRIRA.Decoder.Text.Nokia
{
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;

    using NORRIRA.Decoder.Framework.Text;

    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.NokiaFtdWcdmaGroup5ParametersReport)]
    [DisplayName("FTD WCDMA Report Group 5")]
    public static class NokiaFtdWcdmaGroup5ParametersReport
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaFtdWcdmaGroup5ParametersReport message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Number Of Parameters", message.NumberOfParameters);
            if (message.OptionalinitTxPwr != null)
            {
                formatData.BeginIE("initTxPwr", IeNokiaFtdWord_Signed.GetValueText(message.OptionalinitTxPwr));

                IeNokiaFtdWord_Signed.FormatIE(message.OptionalinitTxPwr, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxPoParam != null)
            {
                formatData.BeginIE("txPoParam", IeNokiaFtdWord_Signed.GetValueText(message.OptionaltxPoParam));

                IeNokiaFtdWord_Signed.FormatIE(message.OptionaltxPoParam, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxSigSelRnd != null)
            {
                formatData.BeginIE("txSigSelRnd", IeNokiaFtdWord.GetValueText(message.OptionaltxSigSelRnd));

                IeNokiaFtdWord.FormatIE(message.OptionaltxSigSelRnd, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxPreampCount != null)
            {
                formatData.BeginIE("txPreampCount", IeNokiaFtdWord.GetValueText(message.OptionaltxPreampCount));

                IeNokiaFtdWord.FormatIE(message.OptionaltxPreampCount, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxMsgRes != null)
            {
                formatData.BeginIE("txMsgRes", IeNokiaFtdByte.GetValueText(message.OptionaltxMsgRes));

                IeNokiaFtdByte.FormatIE(message.OptionaltxMsgRes, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxMsgPower != null)
            {
                formatData.BeginIE("txMsgPower", IeNokiaFtdWord_Signed.GetValueText(message.OptionaltxMsgPower));

                IeNokiaFtdWord_Signed.FormatIE(message.OptionaltxMsgPower, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxCurPwr != null)
            {
                formatData.BeginIE("txCurPwr", IeNokiaFtdWord_Signed.GetValueText(message.OptionaltxCurPwr));

                IeNokiaFtdWord_Signed.FormatIE(message.OptionaltxCurPwr, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxPwrCtrlAlg != null)
            {
                formatData.BeginIE("txPwrCtrlAlg", IeNokiaFtdByte.GetValueText(message.OptionaltxPwrCtrlAlg));

                IeNokiaFtdByte.FormatIE(message.OptionaltxPwrCtrlAlg, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxPwrStep != null)
            {
                formatData.BeginIE("txPwrStep", IeNokiaFtdByte.GetValueText(message.OptionaltxPwrStep));

                IeNokiaFtdByte.FormatIE(message.OptionaltxPwrStep, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxDivMode != null)
            {
                formatData.BeginIE("txDivMode", IeNokiaFtdByte.GetValueText(message.OptionaltxDivMode));

                IeNokiaFtdByte.FormatIE(message.OptionaltxDivMode, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxCmMode != null)
            {
                formatData.BeginIE("txCmMode", IeNokiaFtdByte.GetValueText(message.OptionaltxCmMode));

                IeNokiaFtdByte.FormatIE(message.OptionaltxCmMode, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxAvrPhchBitRate != null)
            {
                formatData.BeginIE("txAvrPhchBitRate", IeNokiaFtdWord.GetValueText(message.OptionaltxAvrPhchBitRate));

                IeNokiaFtdWord.FormatIE(message.OptionaltxAvrPhchBitRate, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxNumULIncPwrCmd != null)
            {
                formatData.BeginIE("txNumULIncPwrCmd", IeNokiaFtdDWord.GetValueText(message.OptionaltxNumULIncPwrCmd));

                IeNokiaFtdDWord.FormatIE(message.OptionaltxNumULIncPwrCmd, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltxNumULDecPwrCmd != null)
            {
                formatData.BeginIE("txNumULDecPwrCmd", IeNokiaFtdDWord.GetValueText(message.OptionaltxNumULDecPwrCmd));

                IeNokiaFtdDWord.FormatIE(message.OptionaltxNumULDecPwrCmd, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaltargetSirCurrent != null)
            {
                formatData.BeginIE("targetSirCurrent", IeNokiaFtdWord_Signed.GetValueText(message.OptionaltargetSirCurrent));

                IeNokiaFtdWord_Signed.FormatIE(message.OptionaltargetSirCurrent, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalnumDLIncPwrCmd != null)
            {
                formatData.BeginIE("numDLIncPwrCmd", IeNokiaFtdDWord.GetValueText(message.OptionalnumDLIncPwrCmd));

                IeNokiaFtdDWord.FormatIE(message.OptionalnumDLIncPwrCmd, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalnumDLDecPwrCmd != null)
            {
                formatData.BeginIE("numDLDecPwrCmd", IeNokiaFtdDWord.GetValueText(message.OptionalnumDLDecPwrCmd));

                IeNokiaFtdDWord.FormatIE(message.OptionalnumDLDecPwrCmd, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrxGainRssiAna_dBm != null)
            {
                formatData.BeginIE("rxGainRssiAna_dBm", IeNokiaFtdWord_Signed.GetValueText(message.OptionalrxGainRssiAna_dBm));

                IeNokiaFtdWord_Signed.FormatIE(message.OptionalrxGainRssiAna_dBm, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrxGainRssiDigi_dBm != null)
            {
                formatData.BeginIE("rxGainRssiDigi_dBm", IeNokiaFtdWord_Signed.GetValueText(message.OptionalrxGainRssiDigi_dBm));

                IeNokiaFtdWord_Signed.FormatIE(message.OptionalrxGainRssiDigi_dBm, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldecTfciBer != null)
            {
                formatData.BeginIE("decTfciBer", IeNokiaFtdWord.GetValueText(message.OptionaldecTfciBer));

                IeNokiaFtdWord.FormatIE(message.OptionaldecTfciBer, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldecBer != null)
            {
                formatData.BeginIE("decBer", IeNokiaFtdWord.GetValueText(message.OptionaldecBer));

                IeNokiaFtdWord.FormatIE(message.OptionaldecBer, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldecBler != null)
            {
                formatData.BeginIE("decBler", IeNokiaFtdWord.GetValueText(message.OptionaldecBler));

                IeNokiaFtdWord.FormatIE(message.OptionaldecBler, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalfreqIntra != null)
            {
                formatData.BeginIE("freqIntra", IeNokiaFtdWord.GetValueText(message.OptionalfreqIntra));

                IeNokiaFtdWord.FormatIE(message.OptionalfreqIntra, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalfreqInter1 != null)
            {
                formatData.BeginIE("freqInter1", IeNokiaFtdWord.GetValueText(message.OptionalfreqInter1));

                IeNokiaFtdWord.FormatIE(message.OptionalfreqInter1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalfreqInter2 != null)
            {
                formatData.BeginIE("freqInter2", IeNokiaFtdWord.GetValueText(message.OptionalfreqInter2));

                IeNokiaFtdWord.FormatIE(message.OptionalfreqInter2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrssiIntra != null)
            {
                formatData.BeginIE("rssiIntra", IeNokiaFtdWord.GetValueText(message.OptionalrssiIntra));

                IeNokiaFtdWord.FormatIE(message.OptionalrssiIntra, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrssiInter1 != null)
            {
                formatData.BeginIE("rssiInter1", IeNokiaFtdWord.GetValueText(message.OptionalrssiInter1));

                IeNokiaFtdWord.FormatIE(message.OptionalrssiInter1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrssiInter2 != null)
            {
                formatData.BeginIE("rssiInter2", IeNokiaFtdWord.GetValueText(message.OptionalrssiInter2));

                IeNokiaFtdWord.FormatIE(message.OptionalrssiInter2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraStatus1 != null)
            {
                formatData.BeginIE("Intra[1] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectIntraStatus1));

                IeNokiaFtdString.FormatIE(message.OptionaldetectIntraStatus1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraBsid1 != null)
            {
                formatData.BeginIE("Intra[1] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraBsid1));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraBsid1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraEcno1 != null)
            {
                formatData.BeginIE("Intra[1] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraEcno1));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraEcno1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraStatus2 != null)
            {
                formatData.BeginIE("Intra[2] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectIntraStatus2));

                IeNokiaFtdString.FormatIE(message.OptionaldetectIntraStatus2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraBsid2 != null)
            {
                formatData.BeginIE("Intra[2] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraBsid2));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraBsid2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraEcno2 != null)
            {
                formatData.BeginIE("Intra[2] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraEcno2));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraEcno2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraStatus3 != null)
            {
                formatData.BeginIE("Intra[3] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectIntraStatus3));

                IeNokiaFtdString.FormatIE(message.OptionaldetectIntraStatus3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraBsid3 != null)
            {
                formatData.BeginIE("Intra[3] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraBsid3));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraBsid3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraEcno3 != null)
            {
                formatData.BeginIE("Intra[3] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraEcno3));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraEcno3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraStatus4 != null)
            {
                formatData.BeginIE("Intra[4] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectIntraStatus4));

                IeNokiaFtdString.FormatIE(message.OptionaldetectIntraStatus4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraBsid4 != null)
            {
                formatData.BeginIE("Intra[4] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraBsid4));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraBsid4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraEcno4 != null)
            {
                formatData.BeginIE("Intra[4] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraEcno4));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraEcno4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraStatus5 != null)
            {
                formatData.BeginIE("Intra[5] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectIntraStatus5));

                IeNokiaFtdString.FormatIE(message.OptionaldetectIntraStatus5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraBsid5 != null)
            {
                formatData.BeginIE("Intra[5] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraBsid5));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraBsid5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraEcno5 != null)
            {
                formatData.BeginIE("Intra[5] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraEcno5));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraEcno5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraStatus6 != null)
            {
                formatData.BeginIE("Intra[6] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectIntraStatus6));

                IeNokiaFtdString.FormatIE(message.OptionaldetectIntraStatus6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraBsid6 != null)
            {
                formatData.BeginIE("Intra[6] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraBsid6));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraBsid6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraEcno6 != null)
            {
                formatData.BeginIE("Intra[6] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraEcno6));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraEcno6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraStatus7 != null)
            {
                formatData.BeginIE("Intra[7] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectIntraStatus7));

                IeNokiaFtdString.FormatIE(message.OptionaldetectIntraStatus7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraBsid7 != null)
            {
                formatData.BeginIE("Intra[7] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraBsid7));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraBsid7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraEcno7 != null)
            {
                formatData.BeginIE("Intra[7] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraEcno7));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraEcno7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraStatus8 != null)
            {
                formatData.BeginIE("Intra[8] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectIntraStatus8));

                IeNokiaFtdString.FormatIE(message.OptionaldetectIntraStatus8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraBsid8 != null)
            {
                formatData.BeginIE("Intra[8] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraBsid8));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraBsid8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectIntraEcno8 != null)
            {
                formatData.BeginIE("Intra[8] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectIntraEcno8));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectIntraEcno8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Status1 != null)
            {
                formatData.BeginIE("Inter1[1] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter1Status1));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter1Status1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Bsid1 != null)
            {
                formatData.BeginIE("Inter1[1] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Bsid1));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Bsid1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Ecno1 != null)
            {
                formatData.BeginIE("Inter1[1] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Ecno1));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Ecno1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Status2 != null)
            {
                formatData.BeginIE("Inter1[2] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter1Status2));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter1Status2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Bsid2 != null)
            {
                formatData.BeginIE("Inter1[2] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Bsid2));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Bsid2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Ecno2 != null)
            {
                formatData.BeginIE("Inter1[2] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Ecno2));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Ecno2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Status3 != null)
            {
                formatData.BeginIE("Inter1[3] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter1Status3));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter1Status3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Bsid3 != null)
            {
                formatData.BeginIE("Inter1[3] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Bsid3));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Bsid3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Ecno3 != null)
            {
                formatData.BeginIE("Inter1[3] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Ecno3));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Ecno3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Status4 != null)
            {
                formatData.BeginIE("Inter1[4] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter1Status4));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter1Status4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Bsid4 != null)
            {
                formatData.BeginIE("Inter1[4] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Bsid4));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Bsid4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Ecno4 != null)
            {
                formatData.BeginIE("Inter1[4] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Ecno4));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Ecno4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Status5 != null)
            {
                formatData.BeginIE("Inter1[5] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter1Status5));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter1Status5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Bsid5 != null)
            {
                formatData.BeginIE("Inter1[5] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Bsid5));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Bsid5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Ecno5 != null)
            {
                formatData.BeginIE("Inter1[5] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Ecno5));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Ecno5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Status6 != null)
            {
                formatData.BeginIE("Inter1[6] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter1Status6));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter1Status6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Bsid6 != null)
            {
                formatData.BeginIE("Inter1[6] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Bsid6));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Bsid6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Ecno6 != null)
            {
                formatData.BeginIE("Inter1[6] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Ecno6));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Ecno6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Status7 != null)
            {
                formatData.BeginIE("Inter1[7] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter1Status7));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter1Status7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Bsid7 != null)
            {
                formatData.BeginIE("Inter1[7] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Bsid7));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Bsid7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Ecno7 != null)
            {
                formatData.BeginIE("Inter1[7] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Ecno7));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Ecno7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Status8 != null)
            {
                formatData.BeginIE("Inter1[8] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter1Status8));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter1Status8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Bsid8 != null)
            {
                formatData.BeginIE("Inter1[8] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Bsid8));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Bsid8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter1Ecno8 != null)
            {
                formatData.BeginIE("Inter1[8] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter1Ecno8));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter1Ecno8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Status1 != null)
            {
                formatData.BeginIE("Inter2[1] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter2Status1));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter2Status1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Bsid1 != null)
            {
                formatData.BeginIE("Inter2[1] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Bsid1));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Bsid1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Ecno1 != null)
            {
                formatData.BeginIE("Inter2[1] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Ecno1));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Ecno1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Status2 != null)
            {
                formatData.BeginIE("Inter2[2] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter2Status2));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter2Status2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Bsid2 != null)
            {
                formatData.BeginIE("Inter2[2] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Bsid2));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Bsid2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Ecno2 != null)
            {
                formatData.BeginIE("Inter2[2] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Ecno2));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Ecno2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Status3 != null)
            {
                formatData.BeginIE("Inter2[3] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter2Status3));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter2Status3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Bsid3 != null)
            {
                formatData.BeginIE("Inter2[3] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Bsid3));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Bsid3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Ecno3 != null)
            {
                formatData.BeginIE("Inter2[3] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Ecno3));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Ecno3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Status4 != null)
            {
                formatData.BeginIE("Inter2[4] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter2Status4));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter2Status4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Bsid4 != null)
            {
                formatData.BeginIE("Inter2[4] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Bsid4));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Bsid4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Ecno4 != null)
            {
                formatData.BeginIE("Inter2[4] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Ecno4));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Ecno4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Status5 != null)
            {
                formatData.BeginIE("Inter2[5] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter2Status5));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter2Status5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Bsid5 != null)
            {
                formatData.BeginIE("Inter2[5] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Bsid5));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Bsid5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Ecno5 != null)
            {
                formatData.BeginIE("Inter2[5] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Ecno5));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Ecno5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Status6 != null)
            {
                formatData.BeginIE("Inter2[6] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter2Status6));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter2Status6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Bsid6 != null)
            {
                formatData.BeginIE("Inter2[6] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Bsid6));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Bsid6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Ecno6 != null)
            {
                formatData.BeginIE("Inter2[6] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Ecno6));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Ecno6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Status7 != null)
            {
                formatData.BeginIE("Inter2[7] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter2Status7));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter2Status7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Bsid7 != null)
            {
                formatData.BeginIE("Inter2[7] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Bsid7));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Bsid7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Ecno7 != null)
            {
                formatData.BeginIE("Inter2[7] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Ecno7));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Ecno7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Status8 != null)
            {
                formatData.BeginIE("Inter2[8] Status", IeNokiaFtdString.GetValueText(message.OptionaldetectInter2Status8));

                IeNokiaFtdString.FormatIE(message.OptionaldetectInter2Status8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Bsid8 != null)
            {
                formatData.BeginIE("Inter2[8] BSID", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Bsid8));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Bsid8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionaldetectInter2Ecno8 != null)
            {
                formatData.BeginIE("Inter2[8] Ecno", IeNokiaFtdWord.GetValueText(message.OptionaldetectInter2Ecno8));

                IeNokiaFtdWord.FormatIE(message.OptionaldetectInter2Ecno8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmFreq1 != null)
            {
                formatData.BeginIE("gsmFreq1", IeNokiaFtdWord.GetValueText(message.OptionalgsmFreq1));

                IeNokiaFtdWord.FormatIE(message.OptionalgsmFreq1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmFreq2 != null)
            {
                formatData.BeginIE("gsmFreq2", IeNokiaFtdWord.GetValueText(message.OptionalgsmFreq2));

                IeNokiaFtdWord.FormatIE(message.OptionalgsmFreq2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmFreq3 != null)
            {
                formatData.BeginIE("gsmFreq3", IeNokiaFtdWord.GetValueText(message.OptionalgsmFreq3));

                IeNokiaFtdWord.FormatIE(message.OptionalgsmFreq3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmFreq4 != null)
            {
                formatData.BeginIE("gsmFreq4", IeNokiaFtdWord.GetValueText(message.OptionalgsmFreq4));

                IeNokiaFtdWord.FormatIE(message.OptionalgsmFreq4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmRssi1 != null)
            {
                formatData.BeginIE("gsmRssi1", IeNokiaFtdWord.GetValueText(message.OptionalgsmRssi1));

                IeNokiaFtdWord.FormatIE(message.OptionalgsmRssi1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmRssi2 != null)
            {
                formatData.BeginIE("gsmRssi2", IeNokiaFtdWord.GetValueText(message.OptionalgsmRssi2));

                IeNokiaFtdWord.FormatIE(message.OptionalgsmRssi2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmRssi3 != null)
            {
                formatData.BeginIE("gsmRssi3", IeNokiaFtdWord.GetValueText(message.OptionalgsmRssi3));

                IeNokiaFtdWord.FormatIE(message.OptionalgsmRssi3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmRssi4 != null)
            {
                formatData.BeginIE("gsmRssi4", IeNokiaFtdWord.GetValueText(message.OptionalgsmRssi4));

                IeNokiaFtdWord.FormatIE(message.OptionalgsmRssi4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmStatus1 != null)
            {
                formatData.BeginIE("gsmStatus1", IeNokiaFtdString.GetValueText(message.OptionalgsmStatus1));

                IeNokiaFtdString.FormatIE(message.OptionalgsmStatus1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmStatus2 != null)
            {
                formatData.BeginIE("gsmStatus2", IeNokiaFtdString.GetValueText(message.OptionalgsmStatus2));

                IeNokiaFtdString.FormatIE(message.OptionalgsmStatus2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmStatus3 != null)
            {
                formatData.BeginIE("gsmStatus3", IeNokiaFtdString.GetValueText(message.OptionalgsmStatus3));

                IeNokiaFtdString.FormatIE(message.OptionalgsmStatus3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalgsmStatus4 != null)
            {
                formatData.BeginIE("gsmStatus4", IeNokiaFtdString.GetValueText(message.OptionalgsmStatus4));

                IeNokiaFtdString.FormatIE(message.OptionalgsmStatus4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail1 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail1), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail1));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail2 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail2), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail2));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail3 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail3), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail3));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail4 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail4), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail4));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail5 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail5), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail5));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail6 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail6), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail6));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail7 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail7), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail7));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail8 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail8), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail8));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail9 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail9), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail9));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail9, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail10 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail10), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail10));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail10, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail11 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail11), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail11));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail11, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail12 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail12), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail12));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail12, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail13 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail13), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail13));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail13, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail14 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail14), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail14));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail14, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail15 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail15), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail15));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail15, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail16 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail16), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail16));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail16, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail17 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail17), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail17));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail17, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail18 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail18), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail18));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail18, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail19 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail19), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail19));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail19, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail20 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail20), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail20));

                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail20, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalunhandledItems != null)
            {
                formatData.BeginIE(IeNokiaUnhandledFtdBlockArray.GetName(message.OptionalunhandledItems), IeNokiaUnhandledFtdBlockArray.GetValueText(message.OptionalunhandledItems));

                IeNokiaUnhandledFtdBlockArray.FormatIE(message.OptionalunhandledItems, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            bool retValue = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaFtdWcdmaGroup5ParametersReport typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaFtdWcdmaGroup5ParametersReport;
            if (typedMessage != null)
            {
                NokiaFtdWcdmaGroup5ParametersReport.FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
