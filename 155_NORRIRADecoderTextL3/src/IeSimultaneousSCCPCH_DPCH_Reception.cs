namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSimultaneousSCCPCH_DPCH_Reception

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSimultaneousSCCPCH_DPCH_Reception ie, FormatData formatData, TextDecoderContext context)
        {
            
            // start CHOICE
            String text_2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                text_2 = "notSupported";
            }
            else if (ie._choice_2 == 1)
            {
                text_2 = "supported";
            }
            else
            {
                text_2 = "ERROR Unknown choice";
            }
            formatData.AddField("SimultaneousSCCPCH-DPCH-Reception", text_2);

            if (ie.OptionalnotSupported != null)
            {
            }

            if (ie.Optionalsupported != null)
            {
                string text_3 = string.Empty;
                // start enumerated
                text_3 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaxNoSCCPCH_RLTable.Lookup(ie.Optionalsupported.maxNoSCCPCH_RL));
                formatData.AddField("maxNoSCCPCH-RL", text_3);

                string text_4 = string.Empty;
                if (ie.Optionalsupported.simultaneousSCCPCH_DPCH_DPDCH_Reception == 0) { text_4 = "False"; }
            	else { text_4 = "True"; } ;
                formatData.AddField("simultaneousSCCPCH-DPCH-DPDCH-Reception", text_4);

            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSimultaneousSCCPCH_DPCH_Reception ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSimultaneousSCCPCH_DPCH_Reception ie)
        {
            return "SimultaneousSCCPCH_DPCH_Reception";
        }
        
    }


}
