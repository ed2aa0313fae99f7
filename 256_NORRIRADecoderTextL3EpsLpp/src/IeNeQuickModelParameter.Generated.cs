namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Provides extension methods for <see cref="NeQuickModelParameter"/> IE.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeQuickModelParameter
    {
        /// <summary>
        /// Formats the IE to the supplied format data.
        /// </summary>
        /// <param name="ie">The instance to be extended.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeQuickModelParameter ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("ai0", ie.ai0);
			formatData.AddField("ai1", ie.ai1);
			formatData.AddField("ai2", ie.ai2);
			
			if(ie.OptionalionoStormFlag1 != null)
				formatData.AddField("ionoStormFlag1", ie.OptionalionoStormFlag1);
			
			if(ie.OptionalionoStormFlag2 != null)
				formatData.AddField("ionoStormFlag2", ie.OptionalionoStormFlag2);
			
			if(ie.OptionalionoStormFlag3 != null)
				formatData.AddField("ionoStormFlag3", ie.OptionalionoStormFlag3);
			
			if(ie.OptionalionoStormFlag4 != null)
				formatData.AddField("ionoStormFlag4", ie.OptionalionoStormFlag4);
			
			if(ie.OptionalionoStormFlag5 != null)
				formatData.AddField("ionoStormFlag5", ie.OptionalionoStormFlag5);
			if (ie.OptionalExtension != null)
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        /// <summary>
        /// Gets the IE's text value that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeQuickModelParameter ie)
        {
            string value = string.Empty;
            return value;
        }

        /// <summary>
        /// Gets the IE's name that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeQuickModelParameter ie)
        {
            return "neQuickModelParameter";
        }
    }
}
