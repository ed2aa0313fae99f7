namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Provides extension methods for <see cref="PositioningModes"/> IE.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePositioningModes
    {
        /// <summary>
        /// Formats the IE to the supplied format data.
        /// </summary>
        /// <param name="ie">The instance to be extended.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IePositioningModes ie, FormatData formatData, TextDecoderContext context)
        {
			if(ie.OptionalposModes_standalone != null)
				formatData.AddField("posModes_standalone", ie.OptionalposModes_standalone);
			
			if(ie.OptionalposModes_ue_based != null)
				formatData.AddField("posModes_ue_based", ie.OptionalposModes_ue_based);
			
			if(ie.OptionalposModes_ue_assisted != null)
				formatData.AddField("posModes_ue_assisted", ie.OptionalposModes_ue_assisted);
			
			if(ie.OptionalposModes_NoName3 != null)
				formatData.AddField("posModes_NoName3", ie.OptionalposModes_NoName3);
			
			if(ie.OptionalposModes_NoName4 != null)
				formatData.AddField("posModes_NoName4", ie.OptionalposModes_NoName4);
			
			if(ie.OptionalposModes_NoName5 != null)
				formatData.AddField("posModes_NoName5", ie.OptionalposModes_NoName5);
			
			if(ie.OptionalposModes_NoName6 != null)
				formatData.AddField("posModes_NoName6", ie.OptionalposModes_NoName6);
			
			if(ie.OptionalposModes_NoName7 != null)
				formatData.AddField("posModes_NoName7", ie.OptionalposModes_NoName7);
			if (ie.OptionalExtension != null)
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        /// <summary>
        /// Gets the IE's text value that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IePositioningModes ie)
        {
            string value = string.Empty;
            return value;
        }

        /// <summary>
        /// Gets the IE's name that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IePositioningModes ie)
        {
            return "positioningModes";
        }
    }
}
