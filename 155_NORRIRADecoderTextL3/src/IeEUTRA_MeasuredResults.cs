#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeEUTRA_MeasuredResults
	{
        #region IeEUTRA_MeasuredResults
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResults ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE
            formatData.BeginIE("eutraMeasuredResultList", IeEutra_MeasuredResultList.GetValueText(ie.eutraMeasuredResultList));
            ie.eutraMeasuredResultList.FormatIE(formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text for IeEUTRA_MeasuredResults
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResults ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeEUTRA_MeasuredResults
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredResults ie)
        {
            return "EUTRA_MeasuredResults";
        }
        #endregion
	}
}
