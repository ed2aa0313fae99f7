namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdate_v770ext_IEs {
        
        /// <summary>
        /// Format an IE into text.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <param name="formatData">The IE formatting data.</param>
        /// <param name="context">The decoding context of the IE to be formatted.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v770ext_IEs ie, FormatData formatData, TextDecoderContext context) {
            if ((ie.OptionalcsCallType != null)) {
                // The field csCallType is an 'enumeration'.
                string csCallType = string.Empty;
                if ((ie.OptionalcsCallType.csCallType == 0)) {
                    csCallType = "speech";
                }
                else if ((ie.OptionalcsCallType.csCallType == 1)) {
                    csCallType = "video";
                }
                else if ((ie.OptionalcsCallType.csCallType == 2)) {
                    csCallType = "other";
                }
                else if ((ie.OptionalcsCallType.csCallType == 3)) {
                    csCallType = "spare";
                }
                else {
                    csCallType = "ERROR Unknown enum";
                }
                formatData.AddField("csCallType", csCallType);
            }
            if ((ie.OptionalhspdschReception_CellFach != null)) {
                formatData.BeginIE("hspdschReception-CellFach: true", IeDummyIE.GetValueText(ie.OptionalhspdschReception_CellFach));
                IeDummyIE.FormatIE(ie.OptionalhspdschReception_CellFach, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalueMobilityStateIndicator.HasValue) {
                formatData.AddField("ueMobilityStateIndicator", string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value)));
            }
            if ((ie.OptionalcapabilityChangeIndicator != null)) {
                formatData.BeginIE("capabilityChangeIndicator: true", IeDummyIE.GetValueText(ie.OptionalcapabilityChangeIndicator));
                IeDummyIE.FormatIE(ie.OptionalcapabilityChangeIndicator, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Get the IE value in text format.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <returns>The value in text format.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v770ext_IEs ie) {
            return string.Empty;
        }
        
        /// <summary>
        /// Return IE name.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <returns>The name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v770ext_IEs ie) {
            return "CellUpdate_v770ext_IEs";
        }
    }
}
