namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeIE_TimeslotMap.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeIE_TimeslotMap".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeIE_TimeslotMap
    	{
    		/// <summary>
            /// Output IE 'IeIE_TimeslotMap' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeIE_TimeslotMap.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap ie, FormatData formatData, TextDecoderContext context)
    		{
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeIE_TimeslotMap' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeIE_TimeslotMap.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap ie)
    		{
    		    string text = string.Empty;
                text = string.Format(c331bfa1_1cb6_4e98_9b3d_ba37bb1a4f62.a71faaa9_d6b9_4879_92d6_65be28e56ee8(), ie.TS7, ie.TS6, ie.TS5, ie.TS4, ie.TS3, ie.TS2, ie.TS1, ie.TS0);
                return text;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeIE_TimeslotMap'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeIE_TimeslotMap.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.s288547060b824dab8e2fb44dd09e1b59;
    		}
    	}
}
