namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// E_PUCH_Info_MulticarrierEDCH_TDD128 information element formatter.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_PUCH_Info_MulticarrierEDCH_TDD128
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info_MulticarrierEDCH_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: ARRAY MANDATORY 'e-PUCH-TS-ConfigurationList' (sequence(1..8))
            string stre_PUCH_TS_ConfigurationList = string.Empty;

            // EMP: OPTIONAL '<idName>' (scz_sequence)
            if (ie._sequence_1 != null)
            {
                // EMP: OPTIONAL '<idName>', BEGIN					
                formatData.BeginArray("e-PUCH-TS-ConfigurationList", string.Empty);

                // EMP: OPTIONAL '<idName>', ITEM
                foreach (NORRIRA.Decoder.Messages.L3.IeE_PUCH_TS_Slots_LCR item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(stre_PUCH_TS_ConfigurationList);
                    IeE_PUCH_TS_Slots_LCR.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
                
            } // if (ie._sequence_1 != null)
            
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info_MulticarrierEDCH_TDD128 ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeE_PUCH_Info_MulticarrierEDCH_TDD128 ie)
        {
            return "E_PUCH_Info_MulticarrierEDCH_TDD128";
        } // GetName

    } // class IeE_PUCH_Info_MulticarrierEDCH_TDD128

} // namespace NORRIRA.Decoder.Text.L3
