namespace NORRIRA.Decoder.Text.L3
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeUE_SecurityInformation Extension
    /// <summary>
    /// UE_SecurityInformation of L3_RRC Information Element. 10.3.3.40  UE security information.  This information element specifies UE security information, such as values to be used in the generation of keys and ciphering sequence.
    /// Extension methods for the custom object: IeUE_SecurityInformation
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_SecurityInformation
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UE-SecurityInformation
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_SecurityInformation ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE("start-CS", IeSTART_Value.GetValueText(ie.start_CS));
			IeSTART_Value.FormatIE(ie.start_CS, formatData, context);
			formatData.EndIE();
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UE-SecurityInformation
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_SecurityInformation ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UE-SecurityInformation
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_SecurityInformation ie)
		{
			return "UE_SecurityInformation";
		}
		#endregion
		
    }
    #endregion
}
