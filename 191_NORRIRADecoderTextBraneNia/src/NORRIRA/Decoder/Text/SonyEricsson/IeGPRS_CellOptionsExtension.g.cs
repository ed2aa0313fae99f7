namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeGPRS_CellOptionsExtension.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeGPRS_CellOptionsExtension".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeGPRS_CellOptionsExtension
    	{
    		/// <summary>
            /// Output IE 'IeGPRS_CellOptionsExtension' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeGPRS_CellOptionsExtension.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGPRS_CellOptionsExtension ie, FormatData formatData, TextDecoderContext context)
    		{
                formatData.AddField(cbc38c1f_e1c9_4c58_9285_e086116ca6f4.ae95eec2_9d8f_4c30_98f1_8860e4e4733c(), (object)ie.length);
                formatData.AddField(cbc38c1f_e1c9_4c58_9285_e086116ca6f4.f979acc3_bc7d_451a_8bb8_725a5f3a6c07(), (object)ie.BEP_PERIOD);
                formatData.AddField(c38005f1_e0dd_47f6_b389_d85e72f01717.d37de0f8_8d79_4174_a3c9_56523f4fc9d0(), (object)ie.PFC_FEATURE_MODE);
                formatData.AddField(c6c58faa_6004_4e4f_acc8_60b241c1444c.cfbe165b_c685_4ede_beae_f05d215f1d6a(), (object)ie.BSS_PAGING_COORDINATION);
                formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.ac1262f8_5efc_4be2_b8fe_2c98b80d31a0(), (object)ie.NW_EXT_UTBF);
                formatData.AddField(c735fd0f_96bb_4b77_a6a8_23efb0cbc79e.d48d867a_9462_484a_ad9e_12abe647c2b0(), (object)ie.MULTIPLE_TBF_CAPABILITY);
                formatData.AddField(ca600166_8805_4625_88a1_83778a731e3f.cc43a033_1040_4c03_aeaa_690223f80330(), (object)ie.EXT_UTBF_NODATA);
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeGPRS_CellOptionsExtension' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeGPRS_CellOptionsExtension.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGPRS_CellOptionsExtension ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeGPRS_CellOptionsExtension'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeGPRS_CellOptionsExtension.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGPRS_CellOptionsExtension ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.s3e91bc0ef8674156b2ee788726eac0e7;
    		}
    	}
}
