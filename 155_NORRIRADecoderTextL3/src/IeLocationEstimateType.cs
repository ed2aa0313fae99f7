using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeLocationEstimateType
    {
        /// <summary>Format the content of the IeLocationEstimateType, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeLocationEstimateType ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("Estimate Type", string.Format("({0}) {1}", ie.estimateType, Tables.estimateTypeTable.Lookup(ie.estimateType)));
        }

        /// <summary>Gets the value text of the IeLocationEstimateType.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeLocationEstimateType</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLocationEstimateType ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeLocationEstimateType.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeLocationEstimateType</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLocationEstimateType ie)
        {
            return "Location Estimate Type";
        }
    }
}
