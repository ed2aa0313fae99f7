namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaUlRlcAmStatistics)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA UL RLC AM Statistics")]
    public static class QualcommTdscdmaUlRlcAmStatistics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaUlRlcAmStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage()) {
               MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok(string.Empty, 31792), Assembly.GetExecutingAssembly());
               if (methodInfo != null)
               {
                  methodInfo.Invoke(null, new object[3]{ message, formatData, context });
               }
               formatData.AddField(gnga8s.qfuvok(string.Empty, 25352), message.Version);
               formatData.AddField(gnga8s.qfuvok(string.Empty, 28579), message.NumAlEntityUl);
               string range = string.Empty;
               if (message.RlcUlAmStat != null) {
                  formatData.BeginArray(gnga8s.qfuvok(string.Empty, 26366), string.Empty);
                  foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaUlRlcAmStatistics.RlcUlAmStatElement current in message.RlcUlAmStat) {
                     string formattedEnum = string.Empty;
                     formatData.BeginArrayItem(range);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 43723), current.LogDataUlRlcId);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 32751), current.LogCtlUlRlcId);
                     formattedEnum = string.Format(gnga8s.qfuvok(string.Empty, 50138), current.LogChanType);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 14085), formattedEnum);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 54262), current.TotNumRlc);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 60023), current.TotNumPduByteTxd);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 53937), current.TotNumSduByteTxd);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 4979), current.TotNumDataPduTxd);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 58695), current.TotNumDataPduRetxd);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 10479), current.TotNumPduNak);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 28325), current.TotNumCtlPduTxd);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 30458), current.SnLastPduTxd);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 39772), current.SnLastInseqPduAckd);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 40479), current.TxWinSize);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 55827), current.UlAmBufStatus);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 17509), current.TotNumPdusWithTwoRetrans);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 32079), current.TotNumPdusWithThreeRetrans);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 62387), current.TotNumPdusWithFourRetrans);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 64829), current.TotNumPdusWithFiveRetrans);
                     formatData.AddField(gnga8s.qfuvok(string.Empty, 13841), current.TotNumPdusWithSixOrMoreRetrans);
                     formatData.EndArrayItem();
                  }
                  formatData.EndArray();
               }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaUlRlcAmStatistics qualcommTdscdmaUlRlcAmStatistics = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaUlRlcAmStatistics;
            if (qualcommTdscdmaUlRlcAmStatistics != null)
            {
               QualcommTdscdmaUlRlcAmStatistics.FormatMessage(qualcommTdscdmaUlRlcAmStatistics, formatData, context);
               flag = true;
            }
            return flag;
        }
    }
}
