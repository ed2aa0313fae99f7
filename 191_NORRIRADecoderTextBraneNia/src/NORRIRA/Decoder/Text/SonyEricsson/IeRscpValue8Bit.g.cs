namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeRscpValue8Bit.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeRscpValue8Bit".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeRscpValue8Bit
    	{
    		/// <summary>
            /// Output IE 'IeRscpValue8Bit' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeRscpValue8Bit.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRscpValue8Bit ie, FormatData formatData, TextDecoderContext context)
    		{
    			string rscpValue = string.Empty;
    			if (ie.value == -128)
    			{
    				rscpValue = NORRIRA.Decoder.Text.BraneNia.Properties.Resources.NAText;
    			}
    			else
    			{
    				rscpValue = string.Format(c35b4f55_d019_422f_80d9_884a2f3937dc.be38a91b_2dbf_46e1_b183_1a289d8b979f(), ie.value);
    			}
       			formatData.AddField(ca600166_8805_4625_88a1_83778a731e3f.e8d5f216_3b99_4c37_874c_5a097908f9c5(), rscpValue);
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeRscpValue8Bit' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeRscpValue8Bit.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRscpValue8Bit ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeRscpValue8Bit'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeRscpValue8Bit.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRscpValue8Bit ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.s44790d07284740b7881804b157dd1c92;
    		}
    	}
}
