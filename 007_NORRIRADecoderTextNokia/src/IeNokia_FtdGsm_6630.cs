using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.Nokia
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokia_FtdGsm_6630
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_6630 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalRegGalsaren != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 31014), (object)IeNokiaFtdString.GetValueText(ie.OptionalRegGalsaren));
                IeNokiaFtdString.FormatIE(ie.OptionalRegGalsaren, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRegMnc != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 54440), (object)IeNokiaFtdString.GetValueText(ie.OptionalRegMnc));
                IeNokiaFtdString.FormatIE(ie.OptionalRegMnc, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalLac != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 40520), (object)IeNokiaFtdWord.GetValueText(ie.OptionalLac));
                IeNokiaFtdWord.FormatIE(ie.OptionalLac, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCellId != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 45899), (object)IeNokiaFtdWord.GetValueText(ie.OptionalCellId));
                IeNokiaFtdWord.FormatIE(ie.OptionalCellId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCarrier != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 57978), (object)IeNokiaFtdString.GetValueText(ie.OptionalCarrier));
                IeNokiaFtdString.FormatIE(ie.OptionalCarrier, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBsic != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 10913), (object)IeNokiaFtdString.GetValueText(ie.OptionalBsic));
                IeNokiaFtdString.FormatIE(ie.OptionalBsic, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCurrBand != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 11066), (object)IeNokiaFtdByte.GetValueText(ie.OptionalCurrBand));
                IeNokiaFtdByte.FormatIE(ie.OptionalCurrBand, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChanType != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 38371), (object)IeNokiaFtdString.GetValueText(ie.OptionalChanType));
                IeNokiaFtdString.FormatIE(ie.OptionalChanType, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalTimeslot != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 63570), (object)IeNokiaFtdString.GetValueText(ie.OptionalTimeslot));
                IeNokiaFtdString.FormatIE(ie.OptionalTimeslot, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHoppingCh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 13405), (object)IeNokiaFtdByte.GetValueText(ie.OptionalHoppingCh));
                IeNokiaFtdByte.FormatIE(ie.OptionalHoppingCh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMaio != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 48901), (object)IeNokiaFtdString.GetValueText(ie.OptionalMaio));
                IeNokiaFtdString.FormatIE(ie.OptionalMaio, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsn != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 34862), (object)IeNokiaFtdString.GetValueText(ie.OptionalHsn));
                IeNokiaFtdString.FormatIE(ie.OptionalHsn, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCellBarInd != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 40364), (object)IeNokiaFtdString.GetValueText(ie.OptionalCellBarInd));
                IeNokiaFtdString.FormatIE(ie.OptionalCellBarInd, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTxLevel != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 18224), (object)IeNokiaFtdString.GetValueText(ie.OptionalTxLevel));
                IeNokiaFtdString.FormatIE(ie.OptionalTxLevel, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevelFull != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 14707), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevelFull));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevelFull, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevelSub != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 16967), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevelSub));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevelSub, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxQualFull != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 10171), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxQualFull));
                IeNokiaFtdString.FormatIE(ie.OptionalRxQualFull, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxQualSub != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 8239), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxQualSub));
                IeNokiaFtdString.FormatIE(ie.OptionalRxQualSub, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 9391), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1));
                IeNokiaFtdString.FormatIE(ie.OptionalC1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 63480), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2));
                IeNokiaFtdString.FormatIE(ie.OptionalC2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRlt != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 4100), (object)IeNokiaFtdString.GetValueText(ie.OptionalRlt));
                IeNokiaFtdString.FormatIE(ie.OptionalRlt, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTa != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 13453), (object)IeNokiaFtdString.GetValueText(ie.OptionalTa));
                IeNokiaFtdString.FormatIE(ie.OptionalTa, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDtx != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 2929), (object)IeNokiaFtdString.GetValueText(ie.OptionalDtx));
                IeNokiaFtdString.FormatIE(ie.OptionalDtx, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBcch != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 61127), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcch));
                IeNokiaFtdString.FormatIE(ie.OptionalBcch, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBcchN1 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 43167), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcchN1));
                IeNokiaFtdString.FormatIE(ie.OptionalBcchN1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevel_N1 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 43427), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevel_N1));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevel_N1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1N1 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 64269), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1N1));
                IeNokiaFtdString.FormatIE(ie.OptionalC1N1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2N1 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 5177), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2N1));
                IeNokiaFtdString.FormatIE(ie.OptionalC2N1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBcchN2 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 58187), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcchN2));
                IeNokiaFtdString.FormatIE(ie.OptionalBcchN2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevel_N2 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 52205), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevel_N2));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevel_N2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1N2 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 55216), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1N2));
                IeNokiaFtdString.FormatIE(ie.OptionalC1N2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2N2 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 64884), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2N2));
                IeNokiaFtdString.FormatIE(ie.OptionalC2N2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBcchN3 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 19318), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcchN3));
                IeNokiaFtdString.FormatIE(ie.OptionalBcchN3, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevel_N3 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 7397), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevel_N3));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevel_N3, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1N3 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 50467), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1N3));
                IeNokiaFtdString.FormatIE(ie.OptionalC1N3, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2N3 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 2066), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2N3));
                IeNokiaFtdString.FormatIE(ie.OptionalC2N3, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBcchN4 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 59099), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcchN4));
                IeNokiaFtdString.FormatIE(ie.OptionalBcchN4, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevel_N4 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 24178), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevel_N4));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevel_N4, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1N4 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 11067), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1N4));
                IeNokiaFtdString.FormatIE(ie.OptionalC1N4, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2N4 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 6043), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2N4));
                IeNokiaFtdString.FormatIE(ie.OptionalC2N4, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBcchN5 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 13543), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcchN5));
                IeNokiaFtdString.FormatIE(ie.OptionalBcchN5, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevel_N5 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 6474), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevel_N5));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevel_N5, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1N5 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 8890), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1N5));
                IeNokiaFtdString.FormatIE(ie.OptionalC1N5, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2N5 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 7121), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2N5));
                IeNokiaFtdString.FormatIE(ie.OptionalC2N5, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBcchN6 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 25734), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcchN6));
                IeNokiaFtdString.FormatIE(ie.OptionalBcchN6, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevel_N6 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 31636), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevel_N6));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevel_N6, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1N6 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 8170), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1N6));
                IeNokiaFtdString.FormatIE(ie.OptionalC1N6, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2N6 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 31650), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2N6));
                IeNokiaFtdString.FormatIE(ie.OptionalC2N6, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBcchN7 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 43228), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcchN7));
                IeNokiaFtdString.FormatIE(ie.OptionalBcchN7, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevel_N7 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 49240), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevel_N7));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevel_N7, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1N7 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 62374), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1N7));
                IeNokiaFtdString.FormatIE(ie.OptionalC1N7, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2N7 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 24081), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2N7));
                IeNokiaFtdString.FormatIE(ie.OptionalC2N7, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBcchN8 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 1329), (object)IeNokiaFtdString.GetValueText(ie.OptionalBcchN8));
                IeNokiaFtdString.FormatIE(ie.OptionalBcchN8, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRxLevel_N8 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 17706), (object)IeNokiaFtdString.GetValueText(ie.OptionalRxLevel_N8));
                IeNokiaFtdString.FormatIE(ie.OptionalRxLevel_N8, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC1N8 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 65132), (object)IeNokiaFtdString.GetValueText(ie.OptionalC1N8));
                IeNokiaFtdString.FormatIE(ie.OptionalC1N8, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC2N8 != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("ȴɅɗȘȑɗȹȒȞȐȟȕȘȅɗɏ", 631), (object)IeNokiaFtdString.GetValueText(ie.OptionalC2N8));
                IeNokiaFtdString.FormatIE(ie.OptionalC2N8, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC31Hyst != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 38364), (object)IeNokiaFtdString.GetValueText(ie.OptionalC31Hyst));
                IeNokiaFtdString.FormatIE(ie.OptionalC31Hyst, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC32Qual != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 43102), (object)IeNokiaFtdString.GetValueText(ie.OptionalC32Qual));
                IeNokiaFtdString.FormatIE(ie.OptionalC32Qual, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCellReselOffset != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 15932), (object)IeNokiaFtdString.GetValueText(ie.OptionalCellReselOffset));
                IeNokiaFtdString.FormatIE(ie.OptionalCellReselOffset, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTempOffset != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 32859), (object)IeNokiaFtdString.GetValueText(ie.OptionalTempOffset));
                IeNokiaFtdString.FormatIE(ie.OptionalTempOffset, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPenaltyTime != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 16130), (object)IeNokiaFtdString.GetValueText(ie.OptionalPenaltyTime));
                IeNokiaFtdString.FormatIE(ie.OptionalPenaltyTime, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEGprsSupport != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 8510), (object)IeNokiaFtdByte.GetValueText(ie.OptionalEGprsSupport));
                IeNokiaFtdByte.FormatIE(ie.OptionalEGprsSupport, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEGprsPacketChannelRequest != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 29615), (object)IeNokiaFtdByte.GetValueText(ie.OptionalEGprsPacketChannelRequest));
                IeNokiaFtdByte.FormatIE(ie.OptionalEGprsPacketChannelRequest, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsRxlevAccMin != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 32236), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsRxlevAccMin));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsRxlevAccMin, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCellReselHyst != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 49515), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsCellReselHyst));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsCellReselHyst, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRaReselHyst != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 14676), (object)IeNokiaFtdString.GetValueText(ie.OptionalRaReselHyst));
                IeNokiaFtdString.FormatIE(ie.OptionalRaReselHyst, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRandAccRestry != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 48103), (object)IeNokiaFtdString.GetValueText(ie.OptionalRandAccRestry));
                IeNokiaFtdString.FormatIE(ie.OptionalRandAccRestry, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTResel != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 51408), (object)IeNokiaFtdString.GetValueText(ie.OptionalTResel));
                IeNokiaFtdString.FormatIE(ie.OptionalTResel, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCarrier != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 48885), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsCarrier));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsRxLevel != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 32096), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsRxLevel));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsRxLevel, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPriorClassServ != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 31998), (object)IeNokiaFtdString.GetValueText(ie.OptionalPriorClassServ));
                IeNokiaFtdString.FormatIE(ie.OptionalPriorClassServ, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC32Serv != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 26744), (object)IeNokiaFtdString.GetValueText(ie.OptionalC32Serv));
                IeNokiaFtdString.FormatIE(ie.OptionalC32Serv, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCarrier1Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 20572), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsCarrier1Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier1Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsRxlevel1Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 33547), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsRxlevel1Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsRxlevel1Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPriorClass1Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 14629), (object)IeNokiaFtdString.GetValueText(ie.OptionalPriorClass1Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalPriorClass1Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC32_1_Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 25393), (object)IeNokiaFtdString.GetValueText(ie.OptionalC32_1_Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalC32_1_Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCarrier2Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 3099), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsCarrier2Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier2Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsRxlevel2Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 56213), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsRxlevel2Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsRxlevel2Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPriorClass2Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 1051), (object)IeNokiaFtdString.GetValueText(ie.OptionalPriorClass2Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalPriorClass2Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC32_2_Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 15222), (object)IeNokiaFtdString.GetValueText(ie.OptionalC32_2_Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalC32_2_Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCarrier3Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 2954), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsCarrier3Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier3Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsRxlevel3Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 19263), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsRxlevel3Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsRxlevel3Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPriorClass3Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 5966), (object)IeNokiaFtdString.GetValueText(ie.OptionalPriorClass3Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalPriorClass3Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC32_3_Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 40464), (object)IeNokiaFtdString.GetValueText(ie.OptionalC32_3_Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalC32_3_Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCarrier4Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 20226), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsCarrier4Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier4Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsRxlevel4Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 37529), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsRxlevel4Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsRxlevel4Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPriorClass4Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 24144), (object)IeNokiaFtdString.GetValueText(ie.OptionalPriorClass4Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalPriorClass4Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC32_4_Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 61938), (object)IeNokiaFtdString.GetValueText(ie.OptionalC32_4_Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalC32_4_Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCarrier5Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 7153), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsCarrier5Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier5Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsRxlevel5Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 24691), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsRxlevel5Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsRxlevel5Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPriorClass5Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 38089), (object)IeNokiaFtdString.GetValueText(ie.OptionalPriorClass5Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalPriorClass5Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC32_5_Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 61471), (object)IeNokiaFtdString.GetValueText(ie.OptionalC32_5_Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalC32_5_Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsCarrier6Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 44539), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsCarrier6Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsCarrier6Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGprsRxlevel6Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 23387), (object)IeNokiaFtdString.GetValueText(ie.OptionalGprsRxlevel6Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalGprsRxlevel6Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPriorClass6Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 60897), (object)IeNokiaFtdString.GetValueText(ie.OptionalPriorClass6Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalPriorClass6Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalC32_6_Neigh != null)
            {
                formatData.BeginIE(gnga8s.qfuvok("", 39851), (object)IeNokiaFtdString.GetValueText(ie.OptionalC32_6_Neigh));
                IeNokiaFtdString.FormatIE(ie.OptionalC32_6_Neigh, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNokiaFtdDataFailList != null)
            {
                formatData.BeginArray(gnga8s.qfuvok("", 21384), (object)string.Empty);
                foreach (var item in ie.OptionalNokiaFtdDataFailList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeNokiaFtdDataFail.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_6630 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokia_FtdGsm_6630 ie)
        {
            return gnga8s.qfuvok("", 39775);
        }

    }
}
