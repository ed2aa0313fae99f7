namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.ComponentModel.DisplayName("WCDMA MAC-ES Information")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(38340)))]
    public static class NokiaWcdmaMacEsInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMacEsInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if((message.TryDecodeMessage()))
            {
                System.Reflection.MethodInfo decodedFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if((decodedFormatMethod != null))
                {
                    decodedFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("IE 3G Layer 1 specific version number (COUNT-C)", message.EdchCfn);
                formatData.AddField("TTI Number", message.TtiNumber);
                if((message.MacEsDataInformation != null))
                {
                    formatData.BeginArray("MAC-es Data Information (MPData_MACEsInformation)", string.Empty);
                    foreach( Messages.Nokia.NokiaWcdmaMacEsInformation.MacEsDataInformationElement ieW in message.MacEsDataInformation )
                    {
                        formatData.BeginArrayItem(string.Empty);
                        string valueString = string.Empty;
                        valueString = string.Format("{0}", Nokia.Tables.MacEsTxRequiredTable.Lookup(ieW.MacEsTxRequired));
                        formatData.AddField("MAC-es Data Information-M_TxRequired (MatchedPDUTx)", valueString);
                        formatData.AddField("ETFCI", ieW.Etfci);
                        formatData.AddField("Number Of Bits", ieW.NumberOfScheduledBits);
                        formatData.AddField("Space Left in Optimal Payload", ieW.NumberOfPaddingBits);
                        formatData.AddField("HARQ Retransmissions", ieW.RetransmissionCount);
                        formatData.AddField("Total E-DCH Buffer Status", ieW.TotalEdchBufferStatus);
                        valueString = string.Empty;
                        valueString = string.Format("{0}", Nokia.Tables.MacEsHappyStatusTable.Lookup(ieW.MacEsHappyStatus));
                        formatData.AddField("MAC-es Happy Status-M_happyStatus (MatchedHappyStatus)", valueString);
                        valueString = string.Empty;
                        valueString = string.Format("{0}", Nokia.Tables.SiStatusTable.Lookup(ieW.SiStatus));
                        formatData.AddField("SI Status", valueString);
                        if((ieW.OptionalSiIncluded != null))
                        {
                            formatData.AddField("Highest Priority LCH Buffer Status", ieW.OptionalSiIncluded.HighestPriorityLchBufferStatus);
                            formatData.AddField("Highest Priority LCH ID", ieW.OptionalSiIncluded.HighestPrioirtyLchId);
                            formatData.AddField("UPH (User Power Head Room)", ieW.OptionalSiIncluded.UplinkPowerHeadroom);
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaWcdmaMacEsInformation m = (message as Messages.Nokia.NokiaWcdmaMacEsInformation);
            if((m != null))
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
