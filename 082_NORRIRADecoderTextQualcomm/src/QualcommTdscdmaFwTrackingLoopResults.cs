namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaFwTrackingLoopResults)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA FW Tracking Loop Results")]
    public static class QualcommTdscdmaFwTrackingLoopResults
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwTrackingLoopResults message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) {
               MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok(string.Empty, 31792), Assembly.GetExecutingAssembly());
               if (methodInfo != null)
               {
                  methodInfo.Invoke(null, new object[]{ message, formatData, context });
               }
               formatData.AddField(gnga8s.qfuvok(string.Empty, 25352), message.Version);
               string formattedEnum = string.Empty;
               formattedEnum = string.Format(gnga8s.qfuvok(string.Empty, 50138), message.RxAntennaIndexEnum);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 3930), formattedEnum);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 24081), message.SubFrame);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 35963), message.Slot);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 55608), message.PrimaryFreq);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 6579), message.WorkingFreq);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 20184), message.MeasuredFreq);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 5813), message.StmrTS0Start);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 55328), message.YtlResidualAdjust);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 10635), message.StmrFCW);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 56039), message.T1BYT2);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 38089), message.T2BYT1M1);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 54263), message.RxRotatorPhase);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 39696), message.TxPDA);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 40187), message.TxRotatorPhase);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 17238), message.CorrectedOffsetSmplSeverQ16);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 19567), message.CorrectedOffsetRXFEQ16);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 39050), message.MidIndex);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 10503), message.FilteredFreq);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 32985), message.FilteredTime);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 5968), message.FilteredDwptsFTL);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 35514), message.FilterMidFTLAllShift);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 1751), message.FilterMidFTLComShift);
               formatData.AddField(gnga8s.qfuvok("ȦȉȌȔȅȒɀȭȉȄɀȦȴȬɀȤȅȄȉȃȁȔȅȄɀȳȈȉȆȔ", 608), message.FilterMidFTLDedShift);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 58324), message.FilterDataAidedFTL);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 59979), message.FilterJointFTLAllShift);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 31259), message.FilterJointFTLComShift);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 28061), message.FilterJointFTLDedShift);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 23995), message.FilteredDwptsCALDARIO);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 29639), message.FilteredMidCALDARIO);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 18363), message.FreqPhasorI);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 16575), message.FreqPhasorQ);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 54902), message.DwptsCALDARIO);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 55364), string.Format(gnga8s.qfuvok(string.Empty, 40482), message.DwptsSINR, 10 * Math.Log10(message.DwptsSINR / 64.0)));
               formatData.AddField(gnga8s.qfuvok(string.Empty, 29211), string.Format(gnga8s.qfuvok(string.Empty, 40482), message.FilteredMidSINRAllShift, 10 * Math.Log10(message.FilteredMidSINRAllShift / 64.0)));
               formatData.AddField(gnga8s.qfuvok(string.Empty, 36584), string.Format(gnga8s.qfuvok(string.Empty, 40482), message.FilteredMidSINRComShift, 10 * Math.Log10(message.FilteredMidSINRComShift / 64.0)));
               formatData.AddField(gnga8s.qfuvok(string.Empty, 12665), string.Format(gnga8s.qfuvok(string.Empty, 40482), message.FilteredMidSINRSelShift, 10 * Math.Log10(message.FilteredMidSINRSelShift / 64.0)));
               formatData.AddField(gnga8s.qfuvok(string.Empty, 20672), string.Format(gnga8s.qfuvok(string.Empty, 40482), message.FilteredDwptsSINR, 10 * Math.Log10(message.FilteredDwptsSINR / 64.0)));
               if (message.OptionalVer11 != null)
               {
                  formatData.AddField(gnga8s.qfuvok(string.Empty, 56720), message.OptionalVer11.ardState);
                  formatData.AddField(gnga8s.qfuvok(string.Empty, 31447), message.OptionalVer11.getRxCfgRxTime);
                  formatData.AddField(gnga8s.qfuvok(string.Empty, 58299), message.OptionalVer11.ardFilterdSnrRx0);
                  formatData.AddField(gnga8s.qfuvok(string.Empty, 40329), message.OptionalVer11.ardFilterdSnrRx1);
                  formatData.AddField(gnga8s.qfuvok(string.Empty, 4724), message.OptionalVer11.ardNs);
                  formatData.AddField(gnga8s.qfuvok(string.Empty, 49281), message.OptionalVer11.ardTPrevSfn);
               }
               string text = string.Empty;
               if (message.SlotInfo != null) {
                  formatData.BeginArray(gnga8s.qfuvok(string.Empty, 17966), string.Empty);
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwTrackingLoopResults.SlotInfoElement current in message.SlotInfo) {
                     formatData.BeginArrayItem(text);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 37636), current.Valid);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 10012), string.Format(gnga8s.qfuvok(string.Empty, 40482), current.MidSINR, 10 * Math.Log10(current.MidSINR / 64.0)));
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 39569), current.MidFTL);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 46229), current.MidCALDARIO);
                     if (current.OptionalVer11b != null) {
                        formatData.AddField(gnga8s.qfuvok(string.Empty, 47553), current.OptionalVer11b.ardRx0Snr);
                        formatData.AddField(gnga8s.qfuvok(string.Empty, 19532), current.OptionalVer11b.ardRx1Snr);
                        formatData.AddField(gnga8s.qfuvok(string.Empty, 62647), current.OptionalVer11b.AvgDataAidedFreqError);
                        formatData.AddField(gnga8s.qfuvok(string.Empty, 3625), current.OptionalVer11b.DataAidedCodeNum);
                     }
                     formatData.EndArrayItem();
                  }
                  formatData.EndArray();
               }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwTrackingLoopResults qualcommTdscdmaFwTrackingLoopResults = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwTrackingLoopResults;
            if (qualcommTdscdmaFwTrackingLoopResults != null)
            {
               QualcommTdscdmaFwTrackingLoopResults.FormatMessage(qualcommTdscdmaFwTrackingLoopResults, formatData, context);
               flag = true;
            }
            return flag;
        }
    }
}
