namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for MeasuredResults-v920ext
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResults_v920ext
    {
        /// <summary>
        /// Formats the specified MeasuredResults_v920ext.
        /// </summary>
        /// <param name="ie">The MeasuredResults_v920ext.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeMeasuredResults_v920ext ie, FormatData formatData, TextDecoderContext context)
        { 
            string fieldValueText = string.Empty;
            if (ie._choice_2 == 0)
            {
                fieldValueText = "intraFreqMeasuredResultsList";
            }
            else if (ie._choice_2 == 1)
            {
                fieldValueText = "interFreqMeasuredResultsList";
            }
            else
            {
                fieldValueText = "ERROR Unknown choice";
            }
            formatData.AddField("MeasuredResults-v920ext", fieldValueText);
            if(ie.OptionalintraFreqMeasuredResultsList != null)
            {
                 formatData.BeginIE("intraFreqMeasuredResultsList", IeIntraFreqMeasuredResultsList_v920ext.GetValueText(ie.OptionalintraFreqMeasuredResultsList));
                IeIntraFreqMeasuredResultsList_v920ext.FormatIE(ie.OptionalintraFreqMeasuredResultsList, formatData, context); 
                formatData.EndIE();
            }
            if(ie.OptionalinterFreqMeasuredResultsList != null)
            {
                 formatData.BeginIE("interFreqMeasuredResultsList", IeInterFreqMeasuredResultsList_v920ext.GetValueText(ie.OptionalinterFreqMeasuredResultsList));
                IeInterFreqMeasuredResultsList_v920ext.FormatIE(ie.OptionalinterFreqMeasuredResultsList, formatData, context); 
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The MeasuredResults_v920ext.</param>
        /// <returns>The text describing the value of the provided MeasuredResults_v920ext</returns>
        public static string GetValueText( this Messages.L3.IeMeasuredResults_v920ext ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The MeasuredResults_v920ext.</param>
        /// <returns>The name of the provided MeasuredResults_v920ext</returns>
        public static string GetName( this Messages.L3.IeMeasuredResults_v920ext ie)
        {
            return "MeasuredResults_v920ext";
        }
    }
}
