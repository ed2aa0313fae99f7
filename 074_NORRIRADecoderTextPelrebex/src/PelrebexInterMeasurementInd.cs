namespace NORRIRA.Decoder.Text.Pelrebex
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using System;
    using System.Text;
    
    
    [Message((IdentityRepository.MessageIdentity)39443)]
    [System.ComponentModel.DisplayName("Inter Measurement Indication")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PelrebexInterMeasurementInd
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexInterMeasurementInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(StringDecryptor.Decrypt("ʁɵʹɧɯɨɵɷɵɶɮʚɣɶɶɼɥɿɯɨɿɯɳɶʚɣɯɯʚɢɥɻɼǜɵʷɵɳɧǜɤɥɺɯʰɷɵɵɳɯʻɳɧɯɵɣɥ" +
                            "ȜʲɵɯɨɨɣʚȟʭʜȝȜˎɵɸɥɯɣɯʵɯɨɺǜɷɧɿɨˉɧʹɧɯɨɿɯɳɶ", 34749), System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new System.Object[] {
                            message,
                            formatData,
                            context});
                }
                formatData.AddField(StringDecryptor.Decrypt("\u0096¾º¨®©¾¶¾µ¯û\u0098´µ½²¼®©º¯²´µû\u0098´®µ¯¾©", 219), message.MeasurementConfigCounter);
                formatData.AddField(StringDecryptor.Decrypt("୊୨୻୵୷୭۽୼஭୼୼ɳɯɿɳȩɯɨ", 52419), message.MillisecondsSinceLastReport);
                formatData.AddField(StringDecryptor.Decrypt("ᑘᑢᑻᑵᑷᑭᑹᑽᑸᒒᑽᑼᑼȧᒌᑴᑮᑱȦᑸᑪᑼᑰ", 62483), message.utraRssiArrayLength);
                System.String utraRssiValuesSep = string.Empty;
                if ((message.UtraRssi != null))
                {
                    formatData.BeginArray(StringDecryptor.Decrypt("\x09A1\x09B8\x09BF\x09BA\x09A6\x09A4\x09BA\x09BB\x09A6\x09BB\x09B9\x09B3\x09B9\x09A4\x099D" +
                                    "\x09A4\x09A3\x09B8\x09B9\x09A4\x09A8\x09B9\x09AE\x09B9\x09A5\x09B1\x09B2\x09BE\x09AF\x09B9\x09AD\x09BA\x09A3\x09" +
                                    "BF\x09F8\x09A4\x09AC", 50101), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Pelrebex.IeT_UTRAN_RSSI_LEV utranRssi in message.UtraRssi)
                    {
                        formatData.BeginArrayItem(utraRssiValuesSep);
                        formatData.BeginIE(IeT_UTRAN_RSSI_LEV.GetName(utranRssi), IeT_UTRAN_RSSI_LEV.GetValueText(utranRssi));
                        IeT_UTRAN_RSSI_LEV.FormatIE(utranRssi, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                System.String cellInfoArraySep = string.Empty;
                if ((message.CellInfoArray != null))
                {
                    formatData.BeginArray(StringDecryptor.Decrypt("ਆ੐ੑ\u0a58ੋੵ੐ੱ\u0a57\u0a57ੵ\u0a5b੗ੱੴੱ੏੔੐ੑ\u0a59ੴ\u0a50ੱ੏੖", 2750), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Pelrebex.PelrebexInterMeasurementInd.CellInfoArrayElement cellInfoArray in message.CellInfoArray)
                    {
                        formatData.BeginArrayItem(cellInfoArraySep);
                        formatData.BeginIE(IeT_MEAS_IND_CELL_INFO.GetName(cellInfoArray.cellInfo), IeT_MEAS_IND_CELL_INFO.GetValueText(cellInfoArray.cellInfo));
                        IeT_MEAS_IND_CELL_INFO.FormatIE(cellInfoArray.cellInfo, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexInterMeasurementInd genericMessage = (message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexInterMeasurementInd);
            if ((genericMessage != null))
            {
                FormatMessage(genericMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
