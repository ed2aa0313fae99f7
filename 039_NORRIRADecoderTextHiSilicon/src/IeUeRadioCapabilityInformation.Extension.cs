#pragma warning disable 1570, 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using System.Linq;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// UeRadioCapabilityInformation IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeRadioCapabilityInformation
    {
        
        /// <summary>
        /// Format the IE data.
        /// </summary>
        /// <param name="ie">The UeRadioCapabilityInformation IE</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(
            this global::NORRIRA.Decoder.Messages.HiSilicon.IeUeRadioCapabilityInformation ie, 
            FormatData formatData, 
            TextDecoderContext context)
        {
            string ueAccessStratumReleaseUeAccessStratumRelease = string.Empty;
            ueAccessStratumReleaseUeAccessStratumRelease = string.Format("{0}-{1}", ie.UeAccessStratumRelease, NORRIRA.Decoder.Text.HiSilicon.Tables.UeAccessStratumReleaseTable.Lookup(  ie.UeAccessStratumRelease ));
            formatData.AddField("UeAccessStratumRelease", ueAccessStratumReleaseUeAccessStratumRelease);
      		
            formatData.AddField("UeCategory", ie.UeCategory);
      		
            formatData.AddField("UeMaxTxPower", ie.UeMaxTxPower);           
      		
            formatData.AddField("ConnectedDrxStatus", ie.ConnectedDrxStatus);           
            formatData.BeginIE(global::NORRIRA.Decoder.Text.L3Eps.IeFeatureGroupIndicators.GetName(ie.FeatureGroupIndicators), global::NORRIRA.Decoder.Text.L3Eps.IeFeatureGroupIndicators.GetValueText(ie.FeatureGroupIndicators));
            global::NORRIRA.Decoder.Text.L3Eps.IeFeatureGroupIndicators.FormatIE(ie.FeatureGroupIndicators, formatData, context);
            formatData.EndIE();
        }
        
        /// <summary>
        /// Append custom text value to the IE format data.
        /// </summary>
        /// <param name="ie">The UeRadioCapabilityInformation IE</param>
        /// <returns>
        /// The text value.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeUeRadioCapabilityInformation ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The UeRadioCapabilityInformation IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeUeRadioCapabilityInformation ie)
        {
            return "UeRadioCapabilityInformation";
        }
    }
    
}
