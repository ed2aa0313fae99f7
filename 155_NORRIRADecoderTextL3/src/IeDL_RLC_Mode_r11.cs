namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the DL_RLC_Mode_r11
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_RLC_Mode_r11
    {   
        
        /// <summary>
        /// Decode DL_RLC_Mode_r11 IE.
        /// </summary>
        /// <param name="ie">DL_RLC_Mode_r11 message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r11.choice_value_2.dl_AM_RLC_Mode)
            {
                tempString = "dl-AM-RLC-Mode";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r11.choice_value_2.dl_UM_RLC_Mode)
            {
                tempString = "dl-UM-RLC-Mode";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r11.choice_value_2.dl_TM_RLC_Mode)
            {
                tempString = "dl-TM-RLC-Mode";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }
            formatData.AddField("DL-RLC-Mode-r11",tempString);
            if (ie.Optionaldl_AM_RLC_Mode != null)
            {
                formatData.BeginIE("dl-AM-RLC-Mode",ie.Optionaldl_AM_RLC_Mode.GetValueText());
                ie.Optionaldl_AM_RLC_Mode.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_UM_RLC_Mode != null)
            {
                formatData.BeginIE("dl-UM-RLC-Mode",ie.Optionaldl_UM_RLC_Mode.GetValueText());
                ie.Optionaldl_UM_RLC_Mode.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_TM_RLC_Mode != null)
            {
                formatData.BeginIE("dl-TM-RLC-Mode",ie.Optionaldl_TM_RLC_Mode.GetValueText());
                ie.Optionaldl_TM_RLC_Mode.FormatIE(formatData, context);
                formatData.EndIE();
            }
        } 

        /// <summary>
        /// Get value text for DL_RLC_Mode_r11 IE.
        /// </summary>
        /// <param name="ie">DL_RLC_Mode_r11 message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r11 ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for DL_RLC_Mode_r11 IE.
        /// </summary>
        /// <param name="ie">DL_RLC_Mode_r11 message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r11 ie)
        {
            return "DL_RLC_Mode_r11";
        }

    }

}
