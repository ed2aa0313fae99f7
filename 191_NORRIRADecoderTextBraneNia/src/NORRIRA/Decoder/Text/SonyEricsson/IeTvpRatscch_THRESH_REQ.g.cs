namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeTvpRatscch_THRESH_REQ.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeTvpRatscch_THRESH_REQ".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeTvpRatscch_THRESH_REQ
    	{
    		/// <summary>
            /// Output IE 'IeTvpRatscch_THRESH_REQ' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTvpRatscch_THRESH_REQ.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ ie, FormatData formatData, TextDecoderContext context)
    		{
                formatData.AddField(c38005f1_e0dd_47f6_b389_d85e72f01717.a0e7e51d_02fa_46b6_a3e0_a5f7b29f1b98(), (object)ie.Hyst3);
                formatData.AddField(c6c58faa_6004_4e4f_acc8_60b241c1444c.cb1bb8d2_6f0d_49aa_8fea_69def036f023(), (object)ie.Thresh3);
                formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.ccf4180b_6941_4cb8_8785_7b3f2c4cf629(), (object)ie.Hyst2);
                formatData.AddField(c380e915_4eb0_4d01_9154_16ac5341e88a.d558138b_e1b8_4a52_9274_df1074f95ce4(), (object)ie.Thresh2);
                formatData.AddField(ca600166_8805_4625_88a1_83778a731e3f.c9d6b579_d44a_4e54_8ca8_99e20e788a48(), (object)ie.Hyst1);
                formatData.AddField(c2b61ac8_3d8c_45af_bfa2_7dfea352e63b.b98dc6c7_c4e0_4147_ac1d_b290a7692591(), (object)ie.Thresh1);
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeTvpRatscch_THRESH_REQ' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeTvpRatscch_THRESH_REQ.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeTvpRatscch_THRESH_REQ'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTvpRatscch_THRESH_REQ.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_THRESH_REQ ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.sd993c3c8a2ff45d9a2a93fd0fb901f20;
    		}
    	}
}
