namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Numerics;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Provides text formatting methods for the IeCellReselectionParametersCDMA2000_r11 class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellReselectionParametersCDMA2000_r11
    {
        /// <summary>
        /// Methods to format the top level IE values.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <param name="formatData">View data to be written out.</param>
        /// <param name="context">Decoder context information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("bandClassList", IeBandClassListCDMA2000.GetValueText(ie.bandClassList));
            
            IeBandClassListCDMA2000.FormatIE(ie.bandClassList, formatData, context);
            formatData.EndIE();
            string index = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("neighCellList", (object) string.Empty);
                foreach (var i in ie._sequence_1)
                {
                    formatData.BeginArrayItem(index);
                    
                        IeNeighCellCDMA2000_r11.FormatIE(i, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.BeginIE("t-ReselectionCDMA2000", IeT_Reselection.GetValueText(ie.t_ReselectionCDMA2000));
            
            IeT_Reselection.FormatIE(ie.t_ReselectionCDMA2000, formatData, context);
            formatData.EndIE();
            if (ie.Optionalt_ReselectionCDMA2000_SF != null)
            {
                formatData.BeginIE("t-ReselectionCDMA2000-SF", IeSpeedStateScaleFactors.GetValueText(ie.Optionalt_ReselectionCDMA2000_SF));
                
                IeSpeedStateScaleFactors.FormatIE(ie.Optionalt_ReselectionCDMA2000_SF, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Methods to get the display value text.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000_r11 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Methods to get the formatted IE name.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000_r11 ie)
        {
            return "CellReselectionParametersCDMA2000-r11";
        }
    }
}
