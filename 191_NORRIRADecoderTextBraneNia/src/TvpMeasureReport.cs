using System.CodeDom.Compiler;
using System.Text;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.XPath;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;


namespace  NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVP_MEASURE_REPORT)]
    [DisplayName("Measure Report")]
    public static class TvpMeasureReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMeasureReport message, FormatData  formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // invoke formatMessageMethod
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // nonOVI construct: Field
                formatData.AddField("SignalSize", message.SignalSize);
                // nonOVI construct: Field
                formatData.AddField("BitField", message.BitField);
                // nonOVI construct: Field
                formatData.AddField("SFN_CFN_TimeStamp", message.SFN_CFN_TimeStamp);
                // nonOVI construct: Field
                formatData.AddField("NumberOfFrequencies", message.NumberOfFrequencies);
                
                string tableName = string.Empty;
                // nonOVI construct: SequenceOf
                if (message.FreqInfoList != null)
                {
                    //nonOVI, formatdata BeginArray to Message
                    formatData.BeginArray("FreqInfoList", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpMeasureReport.FreqInfoListElement  freqInfo in message.FreqInfoList)
                    {
                        
                        //nonOVI, formatdata BeginArrayItem to SequenceOf
                        formatData.BeginArrayItem(tableName);
                        // nonOVI construct: Field
                        formatData.AddField("UARFCN_Nd", freqInfo.FreqInfoList_UARFCN_Nd);
                        // nonOVI construct: Field
                        formatData.AddField("MeasuredRSSI", freqInfo.FreqInfoList_MeasuredRSSI);
                        // nonOVI construct: Field
                        formatData.AddField("NumberOfCells", freqInfo.FreqInfoList_NumberOfCells);
                        // nonOVI construct: Field
                        formatData.AddField("FirstCellIndex", freqInfo.FreqInfoList_FirstCellIndex);
                        //nonOVI, formatdata EndArrayItem to  ArrayItem
                        formatData.EndArrayItem();
                    }
                    //nonOVI, formatdata EndArray to SequenceOf
                    formatData.EndArray();
                }
                
                string cellTableName = string.Empty;
                // nonOVI construct: SequenceOf
                if (message.CellMeasurements != null)
                {
                    //nonOVI, formatdata BeginArray to Message
                    formatData.BeginArray("CellMeasurements", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpMeasureReport.CellMeasurementsElement  cellMeasurement in message.CellMeasurements)
                    {
                        
                        //nonOVI, formatdata BeginArrayItem to SequenceOf
                        formatData.BeginArrayItem(cellTableName);
                        // nonOVI construct: Field
                        formatData.AddField("PrimaryScramblingCode", cellMeasurement.PrimaryScramblingCode);
                        // nonOVI construct: Field
                        formatData.AddField("BitField", cellMeasurement.BitField);
                        // nonOVI construct: Field
                        formatData.AddField("CPICH_Ec_N0", cellMeasurement.CPICH_Ec_N0);
                        // nonOVI construct: Field
                        formatData.AddField("CPICH_RSCP", cellMeasurement.CPICH_RSCP);
                        // nonOVI construct: Field
                        formatData.AddField("SFN", cellMeasurement.SFN);
                        // nonOVI construct: Field
                        formatData.AddField("SFN_SFN_Type1_msb", cellMeasurement.SFN_SFN_Type1_msb);
                        // nonOVI construct: Field
                        formatData.AddField("SFN_SFN_Type1_lsb", cellMeasurement.SFN_SFN_Type1_lsb);
                        // nonOVI construct: Field
                        formatData.AddField("SFN_SFN_Type2", cellMeasurement.SFN_SFN_Type2);
                        // nonOVI construct: Field
                        formatData.AddField("Tm", cellMeasurement.Tm);
                        // nonOVI construct: Field
                        formatData.AddField("OFF", cellMeasurement.OFF);
                        // nonOVI construct: Field
                        formatData.AddField("UE_RX_TX_Timing_Type1", cellMeasurement.UE_RX_TX_Timing_Type1);
                        // nonOVI construct: Field
                        formatData.AddField("UE_RX_TX_Timing_Type2", cellMeasurement.UE_RX_TX_Timing_Type2);
                        // nonOVI construct: Field
                        formatData.AddField("COUNTC_SFN_high", cellMeasurement.COUNTC_SFN_high);
                        //nonOVI, formatdata EndArrayItem to  ArrayItem
                        formatData.EndArrayItem();
                    }
                    //nonOVI, formatdata EndArray to SequenceOf
                    formatData.EndArray();
                }
            }
        }
        
                
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData  formatData, TextDecoderContext context)
        {
             bool returnValue = false;
             NORRIRA.Decoder.Messages.BraneNia.TvpMeasureReport localMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpMeasureReport;
             if (localMessage != null)
             {
                 FormatMessage(localMessage, formatData, context);
                 returnValue = true;
             }
             
            
            return returnValue;
        }
        
    }
}
