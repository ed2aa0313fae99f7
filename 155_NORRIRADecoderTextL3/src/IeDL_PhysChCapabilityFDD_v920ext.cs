namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PhysChCapabilityFDD_v920ext

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionalhsdsch_physical_layer_category_ext3 != null)
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext3", IeHSDSCH_physical_layer_category_ext3.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext3));
            	IeHSDSCH_physical_layer_category_ext3.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext3, formatData, context);
            	formatData.EndIE();
            }
        
            if (ie.OptionalsupportOfMimoOnlySingleStream != null)
            {
                formatData.BeginIE("supportOfMimoOnlySingleStream: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfMimoOnlySingleStream));
            	NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfMimoOnlySingleStream, formatData, context);
            	formatData.EndIE();
            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v920ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v920ext ie)
        {
            return "DL_PhysChCapabilityFDD_v920ext";
        }
        
    }


}
