namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the RLC-InfoChoice-r7
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_InfoChoice_r7
    {   
        
        /// <summary>
        /// Decode RLC_InfoChoice_r7 IE.
        /// </summary>
        /// <param name="ie">RLC_InfoChoice_r7 message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_InfoChoice_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeRLC_InfoChoice_r7.choice_value_2.rlc_Info)
            {
                tempString = "rlc-Info";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeRLC_InfoChoice_r7.choice_value_2.same_as_RB)
            {
                tempString = "same-as-RB";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }
            formatData.AddField("RLC-InfoChoice-r7",tempString);
            if (ie.Optionalrlc_Info != null)
            {
                formatData.BeginIE("rlc-Info",ie.Optionalrlc_Info.GetValueText());
                ie.Optionalrlc_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalsame_as_RB != null)
            {
                formatData.BeginIE("same-as-RB",ie.Optionalsame_as_RB.GetValueText());
                ie.Optionalsame_as_RB.FormatIE(formatData, context);
                formatData.EndIE();
            }
        } 

        /// <summary>
        /// Get value text for RLC_InfoChoice_r7 IE.
        /// </summary>
        /// <param name="ie">RLC_InfoChoice_r7 message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_InfoChoice_r7 ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for RLC_InfoChoice_r7 IE.
        /// </summary>
        /// <param name="ie">RLC_InfoChoice_r7 message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_InfoChoice_r7 ie)
        {
            return "RLC_InfoChoice_r7";
        }

    }

}
