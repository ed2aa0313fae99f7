namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// AvailableMinimumSF_VCAM information element formatter.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAvailableMinimumSF_VCAM
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAvailableMinimumSF_VCAM ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: FIELD 
            string strMinimumSpreadingFactor = string.Empty;

            // EMP: ENUM MANDATORY 'minimumSpreadingFactor' 'N' Need
            
            // EMP: ADD FIELD '<id>', ENUM
            strMinimumSpreadingFactor = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MinimumSpreadingFactorTable.Lookup(ie.minimumSpreadingFactor));
            formatData.AddField("minimumSpreadingFactor", strMinimumSpreadingFactor);
            
            // EMP: IE MANDATORY 'nf-Max'	NF-Max, END, 
            formatData.BeginIE("nf-Max", IeNF_Max.GetValueText(ie.nf_Max));
            ie.nf_Max.FormatIE(formatData, context);
            formatData.EndIE();
            
            // EMP: IE MANDATORY 'maxAvailablePCPCH-Number'	MaxAvailablePCPCH-Number, END, 
            formatData.BeginIE("maxAvailablePCPCH-Number", IeMaxAvailablePCPCH_Number.GetValueText(ie.maxAvailablePCPCH_Number));
            ie.maxAvailablePCPCH_Number.FormatIE(formatData, context);
            formatData.EndIE();
            
            // EMP: IE MANDATORY 'availableAP-Signature-VCAMList'	AvailableAP-Signature-VCAMList, END
            formatData.BeginIE("availableAP-Signature-VCAMList", IeAvailableAP_Signature_VCAMList.GetValueText(ie.availableAP_Signature_VCAMList));
            ie.availableAP_Signature_VCAMList.FormatIE(formatData, context);
            formatData.EndIE();
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAvailableMinimumSF_VCAM ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeAvailableMinimumSF_VCAM ie)
        {
            return "AvailableMinimumSF_VCAM";
        } // GetName

    } // class IeAvailableMinimumSF_VCAM

} // namespace NORRIRA.Decoder.Text.L3
