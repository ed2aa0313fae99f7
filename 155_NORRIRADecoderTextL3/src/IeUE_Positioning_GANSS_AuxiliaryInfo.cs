namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the UE-Positioning-GANSS-AuxiliaryInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_AuxiliaryInfo
    {   
        
        /// <summary>
        /// Decode UE_Positioning_GANSS_AuxiliaryInfo IE.
        /// </summary>
        /// <param name="ie">UE_Positioning_GANSS_AuxiliaryInfo message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AuxiliaryInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AuxiliaryInfo.choice_value_2.ganssID1)
            {
                tempString = "ganssID1";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AuxiliaryInfo.choice_value_2.ganssID3)
            {
                tempString = "ganssID3";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }
            formatData.AddField("UE-Positioning-GANSS-AuxiliaryInfo",tempString);
            if (ie.OptionalganssID1 != null)
            {
                formatData.BeginIE("ganssID1",ie.OptionalganssID1.GetValueText());
                ie.OptionalganssID1.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalganssID3 != null)
            {
                formatData.BeginIE("ganssID3",ie.OptionalganssID3.GetValueText());
                ie.OptionalganssID3.FormatIE(formatData, context);
                formatData.EndIE();
            }
        } 

        /// <summary>
        /// Get value text for UE_Positioning_GANSS_AuxiliaryInfo IE.
        /// </summary>
        /// <param name="ie">UE_Positioning_GANSS_AuxiliaryInfo message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AuxiliaryInfo ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for UE_Positioning_GANSS_AuxiliaryInfo IE.
        /// </summary>
        /// <param name="ie">UE_Positioning_GANSS_AuxiliaryInfo message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AuxiliaryInfo ie)
        {
            return "UE_Positioning_GANSS_AuxiliaryInfo";
        }

    }

}
