namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeTvpRatscch_AMR_CONFIG_REQ_WB.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeTvpRatscch_AMR_CONFIG_REQ_WB".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeTvpRatscch_AMR_CONFIG_REQ_WB
    	{
    		/// <summary>
            /// Output IE 'IeTvpRatscch_AMR_CONFIG_REQ_WB' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTvpRatscch_AMR_CONFIG_REQ_WB.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_WB ie, FormatData formatData, TextDecoderContext context)
    		{
                formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.ff9855e8_0203_472a_b9bc_8c8238a69efa(), (object)ie.spare);
                formatData.AddField(c380e915_4eb0_4d01_9154_16ac5341e88a.c8a2a3c7_8df9_4079_b5fe_82af35808bd1(), (object)ie.ICM);
                formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion4.GetName(ie.ACS), NORRIRA.Decoder.Text.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion4.GetValueText(ie.ACS));
                NORRIRA.Decoder.Text.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion4.FormatIE(ie.ACS, formatData, context);
                formatData.EndIE();
                if (ie.Optionaltype2 != null)
                {
                	formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2.GetName(ie.Optionaltype2), NORRIRA.Decoder.Text.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2.GetValueText(ie.Optionaltype2));
                	NORRIRA.Decoder.Text.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2.FormatIE(ie.Optionaltype2, formatData, context);
                	formatData.EndIE();
                }
                if (ie.Optionaltype1 != null)
                {
                	formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1.GetName(ie.Optionaltype1), NORRIRA.Decoder.Text.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1.GetValueText(ie.Optionaltype1));
                	NORRIRA.Decoder.Text.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1.FormatIE(ie.Optionaltype1, formatData, context);
                	formatData.EndIE();
                }
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeTvpRatscch_AMR_CONFIG_REQ_WB' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeTvpRatscch_AMR_CONFIG_REQ_WB.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_WB ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeTvpRatscch_AMR_CONFIG_REQ_WB'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTvpRatscch_AMR_CONFIG_REQ_WB.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_WB ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.sdf76b133db8415f809e8f54a92427fc;
    		}
    	}
}
