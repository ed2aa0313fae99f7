namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "MultiCarrier-HSDSCH-physical-layer-category" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiCarrier_HSDSCH_physical_layer_category
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiCarrier_HSDSCH_physical_layer_category ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiCarrier_HSDSCH_physical_layer_category ie)
        {
            string valText = string.Empty;
            valText = string.Format("{0}", ie.MultiCarrier_HSDSCH_physical_layer_category);
            return valText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiCarrier_HSDSCH_physical_layer_category ie)
        {
            return "MultiCarrier_HSDSCH_physical_layer_category";
        }
    }
}
