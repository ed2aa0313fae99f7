namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRF_CapabilityComp_v770ext

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRF_CapabilityComp_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionaltdd384_RF_Capability != null)
            {
                string text_2 = string.Empty;
                // start enumerated
                text_2 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RadioFrequencyBandTDDList_r7Table.Lookup(ie.Optionaltdd384_RF_Capability.Value));
                formatData.AddField("tdd384-RF-Capability", text_2);

            }
        
            // start CHOICE
            String text_3 = string.Empty;
            if (ie._choice_2 == 0)
            {
                text_3 = "notSupported";
            }
            else if (ie._choice_2 == 1)
            {
                text_3 = "supported";
            }
            else
            {
                text_3 = "ERROR Unknown choice";
            }
            formatData.AddField("tdd768-RF-Capability", text_3);

            if (ie.OptionalnotSupported != null)
            {
            }

            if (ie.Optionalsupported != null)
            {
                string text_4 = string.Empty;
                // start enumerated
                text_4 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RadioFrequencyBandTDDList_r7Table.Lookup(ie.Optionalsupported.Value));
                formatData.AddField("supported", text_4);

            }
        
            if (ie.Optionaltdd128_RF_Capability != null)
            {
                string text_5 = string.Empty;
                // start enumerated
                text_5 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RadioFrequencyBandTDDList_r7Table.Lookup(ie.Optionaltdd128_RF_Capability.Value));
                formatData.AddField("tdd128-RF-Capability", text_5);

            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRF_CapabilityComp_v770ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRF_CapabilityComp_v770ext ie)
        {
            return "RF_CapabilityComp_v770ext";
        }
        
    }


}
