namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IeGANSSGenericData_va40ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericData_va40ext
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_va40ext ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalganssTimeModelsList != null) {
				formatData.BeginIE("ganssTimeModelsList", IeGANSSTimeModelsList_va40ext.GetValueText(ie.OptionalganssTimeModelsList)) ;
				IeGANSSTimeModelsList_va40ext.FormatIE(ie.OptionalganssTimeModelsList, formatData, context) ;
				formatData.EndIE();
			}
			if (ie.OptionaluePositioningGANSSReferenceMeasurementInfo != null) {
				formatData.BeginIE("uePositioningGANSSReferenceMeasurementInfo", IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext.GetValueText(ie.OptionaluePositioningGANSSReferenceMeasurementInfo)) ;
				IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext.FormatIE(ie.OptionaluePositioningGANSSReferenceMeasurementInfo, formatData, context) ;
				formatData.EndIE();
			}
			if (ie.OptionaluePositioningGANSSAlmanac != null) {
				formatData.BeginIE("uePositioningGANSSAlmanac", IeUE_Positioning_GANSS_Almanac_va40ext.GetValueText(ie.OptionaluePositioningGANSSAlmanac)) ;
				IeUE_Positioning_GANSS_Almanac_va40ext.FormatIE(ie.OptionaluePositioningGANSSAlmanac, formatData, context) ;
				formatData.EndIE();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_va40ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_va40ext ie)
        {
            return "GANSSGenericData_va40ext";
        }

    }

}
