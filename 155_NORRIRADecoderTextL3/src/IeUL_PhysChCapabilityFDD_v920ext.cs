namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_PhysChCapabilityFDD_v920ext

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionaledch_PhysicalLayerCategory_extension2 != null)
            {
                formatData.AddField("edch-PhysicalLayerCategory-extension2", ie.Optionaledch_PhysicalLayerCategory_extension2);

            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_v920ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_v920ext ie)
        {
            return "UL_PhysChCapabilityFDD_v920ext";
        }
        
    }


}
