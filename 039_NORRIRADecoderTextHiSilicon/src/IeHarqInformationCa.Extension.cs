#pragma warning disable 1570, 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using System.Linq;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// HarqInformation-ca IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHarqInformationCa
    {
        
        /// <summary>
        /// Format the IE data.
        /// </summary>
        /// <param name="ie">The HarqInformation-ca IE</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(
            this global::NORRIRA.Decoder.Messages.HiSilicon.IeHarqInformationCa ie, 
            FormatData formatData, 
            TextDecoderContext context)
        {
            string harqInfoCa = string.Empty;
            if (null != ie.HarqInfo)
            {
                formatData.BeginArray("HarqInfo-ca",string.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IeHarqInformationCa.HarqInfoElement t in ie.HarqInfo)
                {
                    formatData.BeginArrayItem(harqInfoCa);
                  
                    string isCarrierValidValue = string.Empty;
                    isCarrierValidValue = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.IsCarrierValidTable.Lookup(  t.IsCarrierValid ));
                    formatData.AddField("IsCarrierValid", isCarrierValidValue);
                    formatData.AddField("CcIdx", t.CcIdx);
                    formatData.AddField("PuschMaxTransNum", t.PuschMaxTransNum);
                    formatData.AddField("UlHarqProcessNum", t.UlHarqProcessNum);                    
                    formatData.AddField("DlHarqProcessNum", t.DlHarqProcessNum);                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Append custom text value to the IE format data.
        /// </summary>
        /// <param name="ie">The HarqInformation-ca IE</param>
        /// <returns>
        /// The text value.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHarqInformationCa ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The HarqInformation-ca IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHarqInformationCa ie)
        {
            return "HarqInformation-ca";
        }
    }
    
}
