namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// DL_PhysChCapabilityTDD_LCR_r4 information element formatter.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PhysChCapabilityTDD_LCR_r4
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
			// EMP: IE MANDATORY 'maxTS-PerSubFrame'	MaxTS-PerSubFrame-r4, END, 
            formatData.BeginIE("maxTS-PerSubFrame", IeMaxTS_PerSubFrame_r4.GetValueText(ie.maxTS_PerSubFrame));
            ie.maxTS_PerSubFrame.FormatIE(formatData, context);
            formatData.EndIE();
            
            // EMP: IE MANDATORY 'maxPhysChPerFrame'	MaxPhysChPerSubFrame-r4, END, 
            formatData.BeginIE("maxPhysChPerFrame", IeMaxPhysChPerSubFrame_r4.GetValueText(ie.maxPhysChPerFrame));
            ie.maxPhysChPerFrame.FormatIE(formatData, context);
            formatData.EndIE();
            
            // EMP: FIELD 
            string strMinimumSF = string.Empty;

            // EMP: ENUM MANDATORY 'minimumSF' 'N' Need, BEGIN
            
            // EMP: ADD FIELD '<id>', ENUM
            strMinimumSF = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MinimumSF_DLTable.Lookup(ie.minimumSF));
            formatData.AddField("minimumSF", strMinimumSF);
            
            // EMP: FIELD 
            string strSupportOfPDSCH = string.Empty;

            // EMP: ENUM MANDATORY 'supportOfPDSCH' 'N' Need, END
            
            // EMP: ADD FIELD '<id>', ENUM
            if (ie.supportOfPDSCH == 0)
            {
                strSupportOfPDSCH = "False";
            }
            else
            {
                strSupportOfPDSCH = "True";
            }
            formatData.AddField("supportOfPDSCH", strSupportOfPDSCH);
            

            // EMP: IE MANDATORY 'maxPhysChPerTS'	MaxPhysChPerTimeslot-r4, END, 
            formatData.BeginIE("maxPhysChPerTS", IeMaxPhysChPerTS.GetValueText(ie.maxPhysChPerTS));
            ie.maxPhysChPerTS.FormatIE(formatData, context);
            formatData.EndIE();
            
            // EMP: FIELD 
            string strSupportOf8PSK = string.Empty;

            // EMP: ENUM MANDATORY 'supportOf8PSK' 'N' Need, END
            
            // EMP: ADD FIELD '<id>', ENUM						
            if (ie.supportOf8PSK == 0)
            {
                strSupportOf8PSK = "False";
            }
            else
            {
                strSupportOf8PSK = "True";
            }
            formatData.AddField("supportOf8PSK", strSupportOf8PSK);
            
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_LCR_r4 ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityTDD_LCR_r4 ie)
        {
            return "DL_PhysChCapabilityTDD_LCR_r4";
        } // GetName

    } // class IeDL_PhysChCapabilityTDD_LCR_r4

} // namespace NORRIRA.Decoder.Text.L3
