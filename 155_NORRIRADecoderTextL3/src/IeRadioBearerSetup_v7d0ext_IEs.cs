#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerSetup_v7d0ext_IEs
	{
        #region IeRadioBearerSetup_v7d0ext_IEs
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v7d0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_ext.GetValueText(ie.Optionalul_EDCH_Information));
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for IeRadioBearerSetup_v7d0ext_IEs
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v7d0ext_IEs ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeRadioBearerSetup_v7d0ext_IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v7d0ext_IEs ie)
        {
            return "RadioBearerSetup_v7d0ext_IEs";
        }
        #endregion
	}
}
