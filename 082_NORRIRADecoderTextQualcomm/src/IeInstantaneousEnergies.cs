namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    /// <summary>
    /// Instantaneous Code Energies
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInstantaneousEnergies
    {
        /// <summary>
        /// Format an IeInstantaneousEnergies object
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <param name=formatData>The format data</param>
        /// <param name=context>The context</param>
        public static void FormatIE(this Messages.Qualcomm.IeInstantaneousEnergies ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemText = string.Empty;
            if (ie.InstantaneousEnergies != null)
            {
                formatData.BeginArray();
                foreach (Messages.Qualcomm.IeENG_32Bit energy in ie.InstantaneousEnergies)
                {
                    arrayItemText = string.Format("{0}", IeENG_32Bit.GetValueText(energy));
                    formatData.BeginArrayItem(arrayItemText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get the text for the Value portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Value text; empty if none</returns>
        public static string GetValueText(this Messages.Qualcomm.IeInstantaneousEnergies ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the name portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Name text; empty if none</returns>
        public static string GetName(this Messages.Qualcomm.IeInstantaneousEnergies ie)
        {
            return "Instantaneous Code Energies";
        }
    }
}
