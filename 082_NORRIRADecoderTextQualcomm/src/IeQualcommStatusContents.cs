using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeQualcommStatusContents 
/// DataModel specification mapped to 'IeQualcommStatusContents'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommStatusContents
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeQualcommStatusContents.
        /// DataModel specification mapped to 'IeQualcommStatusContents'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommStatusContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ESN:", ie.ESN);
            formatData.AddField("RF Mode:", String.Format("{0} - {1}",    ie.RF_MODE, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_RfModeTable.Lookup(ie.RF_MODE)));
            formatData.AddField("MIN1_Analog:", ie.MIN1_Analog);
            formatData.AddField("MIN1_CDMA:", ie.MIN1_CDMA);
            formatData.AddField("MIN2_Analog:", ie.MIN2_Analog);
            formatData.AddField("MIN2_CDMA:", ie.MIN2_CDMA);
            formatData.AddField("CDMA_RX_STATE:", ie.CDMA_RX_STATE);
            formatData.AddField("CDMA_AVG_TRAFFIC_PN:", ie.CDMA_GOOD_FRAMES);
            formatData.AddField("CDMA_SYNC_FAILS:", ie.ANALOG_CORRECTED_FRAMES);
            formatData.AddField("CDMA_BAD_FRAMES:", ie.ANALOG_BAD_FRAMES);
            formatData.AddField("CDMA_TRAFFIC_BER:", ie.ANALOG_WORD_SYNCS);
            formatData.AddField("CDMA_OFS_OFFSET:", ie.ENTRY_REASON);
            formatData.AddField("CURRENT_CH:", ie.CURRENT_CHAN);
            formatData.AddField("CDMA_CODE_CHAN:", ie.CDMA_CODE_CHAN);
            formatData.AddField("Pilot Base:", ie.PILOT_BASE);
            formatData.AddField("SID:", ie.SID);
            formatData.AddField("NID:", ie.NID);
            formatData.AddField("BASE ID:", ie.LOCAID);
            formatData.AddField("RSSI:", ie.RSSI);
            formatData.AddField("Power:", ie.POWER);
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeQualcommStatusContents.
        /// DataModel specification mapped to 'IeQualcommStatusContents'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommStatusContents ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeQualcommStatusContents'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommStatusContents ie)
        {
            return "IeQualcommStatusContents";
        }
    }
}
