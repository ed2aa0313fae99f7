namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeEcNoValue7Bit.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeEcNoValue7Bit".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeEcNoValue7Bit
    	{
    		/// <summary>
            /// Output IE 'IeEcNoValue7Bit' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeEcNoValue7Bit.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEcNoValue7Bit ie, FormatData formatData, TextDecoderContext context)
    		{
                string ecNo = string.Empty;
                if (ie.value == -128 )
                {
                	ecNo = NORRIRA.Decoder.Text.BraneNia.Properties.Resources.NAText;
                }
                else
                {
                	if (ie.value > -20 && ie.value <= 0)
                	{
                		ecNo = string.Format(c380e915_4eb0_4d01_9154_16ac5341e88a.c31add67_61b5_47db_b164_36080fc85cb3(), ie.value);
                	}
                	else if (ie.value > 0 && ie.value <= 50)
                	{
                		ecNo = string.Format(c898c2eb_35b1_4aec_88e1_b4efc054360b.f5150a52_eaf2_40c3_baa5_218809e9e3f5(), (-24 + (ie.value - 1)/2), (50*System.Math.Abs((ie.value - 1) % 2)));
                	}
                	else
                	{
                		ecNo = ca2ddc23_f892_4b57_8caf_7deddac209d7.ec78f07d_379a_4c9f_83c3_262cd79e5ce8();
                	}
                }
       			formatData.AddField(ca600166_8805_4625_88a1_83778a731e3f.e8d5f216_3b99_4c37_874c_5a097908f9c5(), ecNo);
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeEcNoValue7Bit' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeEcNoValue7Bit.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEcNoValue7Bit ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeEcNoValue7Bit'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeEcNoValue7Bit.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEcNoValue7Bit ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.sdf40a927267644beae7a03f283d3f5e9;
    		}
    	}
}
