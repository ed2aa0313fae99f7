namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeUL_PhysChCapabilityInfoTDD_128_va40ext
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeUL_PhysChCapabilityInfoTDD_128_va40ext
    {
        /// <summary>
        /// Format a message 'UL-PhysChCapabilityInfoTDD-128-va40ext' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityInfoTDD_128_va40ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalmultiCarrier_EdchPhysicalLayerCategory_128 != default(byte?))
            {
                formatData.AddField("multiCarrier-EdchPhysicalLayerCategory-128", ie.OptionalmultiCarrier_EdchPhysicalLayerCategory_128);
            }

            if (ie.OptionalmaxNumberCarrierForMCHSUPA_TDD != null)
            {
                string enumString;
                if (ie.OptionalmaxNumberCarrierForMCHSUPA_TDD.maxNumberCarrierForMCHSUPA_TDD == 0)
                {
                    enumString = "nf-2";
                }
                else if (ie.OptionalmaxNumberCarrierForMCHSUPA_TDD.maxNumberCarrierForMCHSUPA_TDD == 1)
                {
                    enumString = "nf-3";
                }
                else if (ie.OptionalmaxNumberCarrierForMCHSUPA_TDD.maxNumberCarrierForMCHSUPA_TDD == 2)
                {
                    enumString = "nf-6";
                }
                else if (ie.OptionalmaxNumberCarrierForMCHSUPA_TDD.maxNumberCarrierForMCHSUPA_TDD == 3)
                {
                    enumString = "spare";
                }
                else
                {
                    enumString = "ERROR Unknown enum";
                }

                formatData.AddField("maxNumberCarrierForMCHSUPA-TDD", enumString);
            }
        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityInfoTDD_128_va40ext ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityInfoTDD_128_va40ext ie)
        {
            return "UL_PhysChCapabilityInfoTDD_128_va40ext";
        }
    }
}
