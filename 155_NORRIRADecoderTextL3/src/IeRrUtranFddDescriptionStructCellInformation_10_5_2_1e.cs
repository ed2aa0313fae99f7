namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
   
            formatData.AddField(
                fieldName: "FDD Indic0",
                value: (object)ie.FddIndic0);
            string nrOfFddCells = string.Empty;
            if (ie.NrOfFddCells == 0)
            {
                nrOfFddCells = "The 3G Neighbour Cell list index for report on RSSI";	
            }
            else
            {
                nrOfFddCells = string.Format("{0}", ie.NrOfFddCells);	
            }
   
            formatData.AddField(
                fieldName: "Nr of FDD cells",
                value: nrOfFddCells);
            string cellInformationText = string.Empty;

            if(ie.CellInformation != null)
            {
                formatData.BeginArray("Cell Information", "");
                foreach(NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e.CellInformationElement cellInformation in ie.CellInformation)
                {
                    formatData.BeginArrayItem(cellInformationText);
   
                    formatData.AddField(
                        fieldName: "Diversity",
                        value: string.Format("({0}) {1}", 
						(object)cellInformation.Diversity,
						DiversityTable.Lookup(cellInformation.Diversity)));
   
                    formatData.AddField(
                        fieldName: "Scrambling Code",
                        value: (object)cellInformation.ScramblingCode);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e ie)
        {
            #region Body source code

            return string.Empty;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e ie)
        {
            #region Body source code

            return "RrUtranFddDescriptionStructCellInformation_10_5_2_1e";

            #endregion
        }

    }
}
