namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeTvpRatscch_ACK_ERR.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeTvpRatscch_ACK_ERR".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeTvpRatscch_ACK_ERR
    	{
    		/// <summary>
            /// Output IE 'IeTvpRatscch_ACK_ERR' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTvpRatscch_ACK_ERR.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR ie, FormatData formatData, TextDecoderContext context)
    		{
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeTvpRatscch_ACK_ERR' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeTvpRatscch_ACK_ERR.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeTvpRatscch_ACK_ERR'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTvpRatscch_ACK_ERR.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_ERR ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.sc3a1d709b93c43c7a6dbbc46fac704a2;
    		}
    	}
}
