namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for InterRAT-UE-SecurityCapability
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_UE_SecurityCapability
    {
        /// <summary>
        /// Formats the specified InterRAT_UE_SecurityCapability.
        /// </summary>
        /// <param name="ie">The InterRAT_UE_SecurityCapability.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeInterRAT_UE_SecurityCapability ie, FormatData formatData, TextDecoderContext context)
        { 
            string fieldValueText = string.Empty;
            if (ie._choice_2 == 0)
            {
                fieldValueText = "gsm";
            }
            else
            {
                fieldValueText = "ERROR Unknown choice";
            }
            formatData.AddField("InterRAT-UE-SecurityCapability", fieldValueText);
            if(ie.OptionalgsmgsmSecurityCapability != null)
            {
                 formatData.BeginIE("gsmSecurityCapability", IeGsmSecurityCapability.GetValueText(ie.OptionalgsmgsmSecurityCapability));
                IeGsmSecurityCapability.FormatIE(ie.OptionalgsmgsmSecurityCapability, formatData, context); 
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The InterRAT_UE_SecurityCapability.</param>
        /// <returns>The text describing the value of the provided InterRAT_UE_SecurityCapability</returns>
        public static string GetValueText( this Messages.L3.IeInterRAT_UE_SecurityCapability ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The InterRAT_UE_SecurityCapability.</param>
        /// <returns>The name of the provided InterRAT_UE_SecurityCapability</returns>
        public static string GetName( this Messages.L3.IeInterRAT_UE_SecurityCapability ie)
        {
            return "InterRAT_UE_SecurityCapability";
        }
    }
}
