namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Provides extension methods for <see cref="GNSS_Almanac"/> IE.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_Almanac
    {
        /// <summary>
        /// Formats the IE to the supplied format data.
        /// </summary>
        /// <param name="ie">The instance to be extended.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_Almanac ie, FormatData formatData, TextDecoderContext context)
        {
			if(ie.OptionalweekNumber != null)
				formatData.AddField("weekNumber", ie.OptionalweekNumber);
			
			if(ie.Optionaltoa != null)
				formatData.AddField("toa", ie.Optionaltoa);
			
			if(ie.Optionalioda != null)
				formatData.AddField("ioda", ie.Optionalioda);
			
			String completeAlmanacProvidedComment = String.Empty;
			switch (ie.completeAlmanacProvided)
			{
			case 0:	completeAlmanacProvidedComment = " (0:true)"; break;
			default:	completeAlmanacProvidedComment = " (1:false)"; break;
			}
			formatData.AddField("completeAlmanacProvided", completeAlmanacProvidedComment);
			formatData.BeginIE("gnss_AlmanacList", IeGNSS_AlmanacList.GetValueText(ie.gnss_AlmanacList));
			IeGNSS_AlmanacList.FormatIE(ie.gnss_AlmanacList, formatData, context);
			formatData.EndIE();
			if (ie.OptionalExtension != null)
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        /// <summary>
        /// Gets the IE's text value that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_Almanac ie)
        {
            string value = string.Empty;
            return value;
        }

        /// <summary>
        /// Gets the IE's name that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_Almanac ie)
        {
            return "gnss_Almanac";
        }
    }
}
