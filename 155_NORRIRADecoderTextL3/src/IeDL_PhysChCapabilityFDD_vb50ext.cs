using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// Text formatter methods for the DL-PhysChCapabilityFDD-vb50ext information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_PhysChCapabilityFDD_vb50ext
	{
		/// <summary>
        /// Adds the formatted text from an instance of an DL-PhysChCapabilityFDD-vb50ext information element.
		/// </summary>
        /// <param name="ie">an instance of an DL-PhysChCapabilityFDD-vb50ext information element.</param>
        /// <param name="formatData">an instance of the FormatData class that represents the formatted data output.</param>
        /// <param name="context">TextDecoderContext</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_vb50ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

            if (ie.Optionalhsdsch_physical_layer_category_ext6 != null)
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext6", IeHSDSCH_physical_layer_category_ext6.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext6));
                IeHSDSCH_physical_layer_category_ext6.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext6, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalhsdsch_physical_layer_category_ext7 != null)
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext7", IeHSDSCH_physical_layer_category_ext7.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext7));
                IeHSDSCH_physical_layer_category_ext7.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext7, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalhsdsch_physical_layer_category_ext8 != null)
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext8", IeHSDSCH_physical_layer_category_ext8.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext8));
                IeHSDSCH_physical_layer_category_ext8.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext8, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOf4x4MimoDualStreamRestriction != null)
            {
                formatData.BeginIE("supportOf4x4MimoDualStreamRestriction: true", SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOf4x4MimoDualStreamRestriction));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOf4x4MimoDualStreamRestriction, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOfHS_DSCHSecondDRXOperation != null)
            {
                formatData.BeginIE("supportOfHS-DSCHSecondDRXOperation: true", SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfHS_DSCHSecondDRXOperation));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfHS_DSCHSecondDRXOperation, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOfNodeBTrigHS_DPCCHTransmission != null)
            {
                formatData.BeginIE("supportOfNodeBTrigHS-DPCCHTransmission: true", SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfNodeBTrigHS_DPCCHTransmission));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfNodeBTrigHS_DPCCHTransmission, formatData, context);
                formatData.EndIE();
            }

        }
		/// <summary>
        /// Returns the Value portion text from an instance of an DL-PhysChCapabilityFDD-vb50ext information element.
		/// </summary>
        /// <param name="ie">An instance of an DL-PhysChCapabilityFDD-vb50ext information element.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_vb50ext ie)
		{
			return string.Empty;
		}


		/// <summary>
        /// Returns the Name portion text from an instance of an DL-PhysChCapabilityFDD-vb50ext information element.
		/// </summary>
        /// <param name="ie">An instance of an DL-PhysChCapabilityFDD-vb50ext information element.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_vb50ext ie)
		{
            return "DL_PhysChCapabilityFDD_vb50ext";
		}
	}
}
