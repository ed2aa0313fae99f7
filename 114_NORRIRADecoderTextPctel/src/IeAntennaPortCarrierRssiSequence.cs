namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntennaPortCarrierRssiSequence
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeAntennaPortCarrierRssiSequence ie, FormatData formatData, TextDecoderContext context)
        {
            string idxInfix = string.Empty;
            
            if (ie.AntennaPortCarrierRssiItems != null)
            {
                formatData.BeginArray( "AntennaPortCarrierRssiItems", string.Empty);
                foreach (var subIe in ie.AntennaPortCarrierRssiItems)
                {
                    formatData.BeginArrayItem(idxInfix);
                    formatData.BeginIE(subIe.AntennaPortCarrierRssi.GetName(), subIe.AntennaPortCarrierRssi.GetValueText());
                    subIe.AntennaPortCarrierRssi.FormatIE(formatData, context);
                    formatData.EndIE();
    
                    formatData.EndArrayItem();
                }
    
                formatData.EndArray();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAntennaPortCarrierRssiSequence ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAntennaPortCarrierRssiSequence ie)
        {
            return "Antenna Port Carrier Rssi Sequence";
        }
    }
    
}
