using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PhysChCapabilityFDD_v860ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalhsdsch_physical_layer_category_ext2 != null)
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext2", IeHSDSCH_physical_layer_category_ext2.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext2));
                IeHSDSCH_physical_layer_category_ext2.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext2, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalsupportOfTargetCellPreConfig != null)
            {
                formatData.BeginIE("supportOfTargetCellPreConfig: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfTargetCellPreConfig));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfTargetCellPreConfig, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalsupportOfHsdschDrxOperation != null)
            {
                formatData.BeginIE("supportOfHsdschDrxOperation: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfHsdschDrxOperation));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfHsdschDrxOperation, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v860ext ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v860ext ie)
        {
            return "DL_PhysChCapabilityFDD_v860ext";
        }



    }
}
