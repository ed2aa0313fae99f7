using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
 //Decoder implementation for IE Raw Bit Data

namespace NORRIRA.Decoder.Text.BraneNia

{
    /// <summary>
    /// This class decodes the IeRawBitData
    ///Decoder implementation for IE Raw Bit Data (S12300 R3A)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRawBitData 
    {
        /// <summary>
        /// Add IE Raw Bit Data to the textcontainer
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">Format object to store the textual representation of the IE</param>
        /// <param name="context">TextDecoderContext</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRawBitData  ie ,FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField(@"Length", ie.Length);
            string stringValue = string.Empty;
            if (ie.RawDataList != null)
            {
                formatData.BeginArray(@"Data", string.Empty);
                foreach (byte value in ie.RawDataList)
                {
                    stringValue = string.Format("{0}", value);
                    formatData.BeginArrayItem(stringValue);
                    formatData.EndArrayItem();

                }
                formatData.EndArray();
            }


        }
        /// <summary>
        /// This function returns IE value details
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>IE Raw Bit Data Value details</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRawBitData  ie)
        {
		        return string.Empty;
        }
        /// <summary>
        /// This function returns the IE Raw Bit Data name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>>IE Raw Bit Data name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRawBitData  ie)
        {
            return "Raw-Bit-Data";
        }

  }
}
