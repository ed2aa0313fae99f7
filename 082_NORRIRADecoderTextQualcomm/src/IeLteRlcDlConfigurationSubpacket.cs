using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcDlConfigurationSubpacket
    {      
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlConfigurationSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
            
            string format = string.Empty;
            format = string.Format("{0}", LteRlcConfigurationReasonTable.Lookup(ie.ConfigurationReason) );
            formatData.AddField("ConfigurationReason", format );
            formatData.AddField("ArraySize", ie.ArraySize );
            formatData.AddField("NumberOfReleasedRadioBearers", ie.NumberOfReleasedRadioBearers );
            if (ie.ReleasedRadioBearersConfigurationIndex != null)
            {
                formatData.BeginArray("ReleasedRadioBearersConfigurationIndex",string.Empty );
                foreach (var item in ie.ReleasedRadioBearersConfigurationIndex)
                {
                    string format1 = string.Empty;
                    format1 = string.Format("{0}", item );
                    formatData.BeginArrayItem(format1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("NumberOfAddedOrModifiedRadioBearers", ie.NumberOfAddedOrModifiedRadioBearers );
            string itemFormat = string.Empty;
            if (ie.AddedOrModifiedRadioBearers != null)
            {
                formatData.BeginArray("AddedOrModifiedRadioBearers",string.Empty );
                foreach (var item in ie.AddedOrModifiedRadioBearers)
                {
                    formatData.BeginArrayItem(itemFormat);
                    formatData.AddField("ConfiguarionIndex", item.ConfiguarionIndex );
                    string format2 = string.Empty;
                    format2 = string.Format("{0}", LteRlcRadioBearerActionTable.Lookup(item.Action) );
                    formatData.AddField("Action", format2 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("NumberOfActiveRadioBearers", ie.NumberOfActiveRadioBearers );
            if (ie.ActiveRadioBearers != null)
            {
                formatData.BeginArray("ActiveRadioBearers",string.Empty );
                foreach (var item in ie.ActiveRadioBearers)
                {
                    formatData.BeginArrayItem(itemFormat);
                    string format3 = string.Empty;
                    format3 = string.Format("{0}", LteRlcRadioBearerModeTable.Lookup(item.RadioBearerMode) );
                    formatData.AddField("RadioBearerMode", format3 );
                    formatData.AddField("LogicalChannelId", item.LogicalChannelId );
                    formatData.AddField("RadioBearerId", item.RadioBearerId );
                    formatData.AddField("RadioBearerConfigurationIndex", item.RadioBearerConfigurationIndex );
                    string format4 = string.Empty;
                    format4 = string.Format("{0}", LteRlcRadioBearerTypeTable.Lookup(item.RadioBearerType) );
                    formatData.AddField("RadioBearerType", format4 );
                    if (item.OptionalAm != null)
                    {
                        formatData.AddField("ReorderingTimerAm", item.OptionalAm.ReorderingTimerAm );
                        formatData.AddField("StatusProhibitTimer", item.OptionalAm.StatusProhibitTimer );
                    }
                    if (item.OptionalUm != null)
                    {
                        formatData.AddField("ReorderingTimerAm", item.OptionalUm.ReorderingTimerUm );
                        formatData.AddField("SequenceLength", item.OptionalUm.SequenceLength );
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlConfigurationSubpacket ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlConfigurationSubpacket ie)
        {
            return "IeLteRlcDlConfigurationSubpacket";
        }
    }
}
