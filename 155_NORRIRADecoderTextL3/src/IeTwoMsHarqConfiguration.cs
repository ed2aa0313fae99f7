using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Structural component of TwoMsHarqConfiguration at PDU Message 
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTwoMsHarqConfiguration
    {
        /// <summary>
        /// Formats an IE in a human readable text form suitable for information 
        /// presentation to an operator.
        /// </summary>
        /// <param name="formatData">Outputstream to receive formatted data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTwoMsHarqConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            string itemPresentation = string.Empty;

            if(ie.OptionalharqProcessAllocation != null)
	        {

                System.Text.StringBuilder bitstringallocatedarrayPresentation = new System.Text.StringBuilder();

	            if (ie.OptionalharqProcessAllocation._BitStringArray_harqProcessAllocation != null)
		        {
		            foreach (byte item in ie.OptionalharqProcessAllocation._BitStringArray_harqProcessAllocation)
		            {
                        bitstringallocatedarrayPresentation.Append(string.Format("{0}", item));
		            }
		        }

	            if (ie.OptionalharqProcessAllocation._BitStringArray_harqProcessAllocation != null)
		        {
                    formatData.BeginArray("harqProcessAllocation", bitstringallocatedarrayPresentation.ToString());

		            foreach (byte item in ie.OptionalharqProcessAllocation._BitStringArray_harqProcessAllocation)
		            {
			            itemPresentation = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemPresentation);
                        formatData.EndArrayItem();
		            }
		            formatData.EndArray();
		        }
            }
        }

		/// <summary>
		/// Presents the effective value of an IE on a user presentable string form.
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>A string</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTwoMsHarqConfiguration ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The IE identity
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>The IE:s name</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTwoMsHarqConfiguration ie)
		{
			return "TwoMsHarqConfiguration";
		}
    }
}
