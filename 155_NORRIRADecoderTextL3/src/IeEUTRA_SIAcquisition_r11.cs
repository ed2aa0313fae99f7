namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// EUTRA_SIAcquisition_r11 information element formatter.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_SIAcquisition_r11
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIAcquisition_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: IE MANDATORY 'earfcn'EARFCN, END, 
            formatData.BeginIE("earfcn", IeEARFCN.GetValueText(ie.earfcn));
            ie.earfcn.FormatIE(formatData, context);
            formatData.EndIE();
            
            // EMP: IE OPTIONAL 'earfcnExt'EARFCNExtension, END, 
            if (ie.OptionalearfcnExt != null)
            {
                formatData.BeginIE("earfcnExt", IeEARFCNExtension.GetValueText(ie.OptionalearfcnExt));
                ie.OptionalearfcnExt.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            // EMP: IE MANDATORY 'physicalCellIdentity'	EUTRA-PhysCellId, END
            formatData.BeginIE("physicalCellIdentity", IeEUTRA_PhysicalCellIdentity.GetValueText(ie.physicalCellIdentity));
            ie.physicalCellIdentity.FormatIE(formatData, context);
            formatData.EndIE();
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIAcquisition_r11 ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIAcquisition_r11 ie)
        {
            return "EUTRA_SIAcquisition_r11";
        } // GetName

    } // class IeEUTRA_SIAcquisition_r11

} // namespace NORRIRA.Decoder.Text.L3
