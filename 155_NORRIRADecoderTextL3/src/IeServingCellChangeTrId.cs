#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeServingCellChangeTrId
	{
        #region IeServingCellChangeTrId
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeServingCellChangeTrId ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value text for IeServingCellChangeTrId
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeServingCellChangeTrId ie)
        {
            // From ASN.1
            string result = string.Empty;

            // INTEGER
            result = string.Format("{0}", ie.ServingCellChangeTrId);

            return result;
        }

        /// <summary>
        /// Gets the name for IeServingCellChangeTrId
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeServingCellChangeTrId ie)
        {
            return "ServingCellChangeTrId";
        }
        #endregion
	}
}
