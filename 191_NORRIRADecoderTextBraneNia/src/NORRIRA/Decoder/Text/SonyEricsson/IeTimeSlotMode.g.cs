namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeTimeSlotMode.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeTimeSlotMode".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeTimeSlotMode
    	{
    		/// <summary>
            /// Output IE 'IeTimeSlotMode' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTimeSlotMode.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTimeSlotMode ie, FormatData formatData, TextDecoderContext context)
    		{
                formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.bdea4cba_1838_4e7a_85e1_a8a2ac8e1e39(), (object)ie.Timeslot);
                string mode = string.Empty;
                mode = string.Format(c8a92af7_526d_43e7_856f_ea82567f1837.c31add67_61b5_47db_b164_36080fc85cb3(), NORRIRA.Decoder.Text.BraneNia.Tables.TvpBaseBlockTypeModeTable.Lookup(ie.Mode));
                formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.f13287b3_9373_464e_9bc1_87521b582ef2(), mode); 
                formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.bb3100cd_3121_44d8_bd94_43294f24c2dd(), string.Format(c380e915_4eb0_4d01_9154_16ac5341e88a.b5a74736_187e_411d_9b8b_8c44f53d89ac(), ie.Modulation, NORRIRA.Decoder.Text.BraneNia.Tables.Tvp8PSKTypeTable.Lookup(ie.Modulation)));
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeTimeSlotMode' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeTimeSlotMode.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTimeSlotMode ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeTimeSlotMode'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeTimeSlotMode.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTimeSlotMode ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.ss7be71378f5cb4b26b13492824498c93b;
    		}
    	}
}
