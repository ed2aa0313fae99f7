namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeTBFDataCommon.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeTBFDataCommon".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeTBFDataCommon
    	{
    		/// <summary>
            /// Output IE 'IeTBFDataCommon' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTBFDataCommon.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTBFDataCommon ie, FormatData formatData, TextDecoderContext context)
    		{
                formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.cf84a9d6_723a_4088_9fca_b733ab8759a5(), string.Format(c380e915_4eb0_4d01_9154_16ac5341e88a.b5a74736_187e_411d_9b8b_8c44f53d89ac(), ie.MACMode, NORRIRA.Decoder.Text.BraneNia.Tables.TvpMACModeTypeTable.Lookup(ie.MACMode)));
                formatData.AddField(c38005f1_e0dd_47f6_b389_d85e72f01717.abc51761_e153_4a0f_a55c_3672354a7638(), string.Format(c380e915_4eb0_4d01_9154_16ac5341e88a.b5a74736_187e_411d_9b8b_8c44f53d89ac(), ie.RLCMode, NORRIRA.Decoder.Text.BraneNia.Tables.TvpRLCModeTypeTable.Lookup(ie.RLCMode)));
                string tfi = string.Empty;
                if (ie.TFI <= 31 )
                {
                	tfi = string.Format(c5fd0fe3_6a80_4f0f_a6f3_93c4cc9fe147.c31add67_61b5_47db_b164_36080fc85cb3(), ie.TFI);
                }
                else
                {
                	tfi = NORRIRA.Decoder.Text.BraneNia.Properties.Resources.NAText;
                }
                formatData.AddField(ca2ddc23_f892_4b57_8caf_7deddac209d7.be9c5cfc_675b_413b_84f3_e021e2eb2061(), tfi);
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeTBFDataCommon' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeTBFDataCommon.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTBFDataCommon ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeTBFDataCommon'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTBFDataCommon.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTBFDataCommon ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.s1fe99ad91f384d4da44a4a53230135e8;
    		}
    	}
}
