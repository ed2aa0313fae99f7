namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "HSDSCH-physical-layer-category-ext2" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHSDSCH_physical_layer_category_ext2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category_ext2 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category_ext2 ie)
        {
            string valText = string.Empty;
            valText = string.Format("{0}", ie.HSDSCH_physical_layer_category_ext2);
            return valText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_physical_layer_category_ext2 ie)
        {
            return "HSDSCH_physical_layer_category_ext2";
        }
    }
}
