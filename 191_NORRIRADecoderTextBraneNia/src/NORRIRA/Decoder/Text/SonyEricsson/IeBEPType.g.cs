namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeBEPType.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeBEPType".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeBEPType
    	{
    		/// <summary>
            /// Output IE 'IeBEPType' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeBEPType.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBEPType ie, FormatData formatData, TextDecoderContext context)
    		{
    			formatData.AddField(ca600166_8805_4625_88a1_83778a731e3f.a9137a50_3f65_4b1d_bb7e_73d39d1fb00c(), string.Format(c380e915_4eb0_4d01_9154_16ac5341e88a.b5a74736_187e_411d_9b8b_8c44f53d89ac(), ie.Total, NORRIRA.Decoder.Text.BraneNia.Tables.TvpTotalTypeTable.Lookup(ie.Total)));
    			formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.ae255336_d716_416d_89a3_2754d10f7599(), string.Format(c380e915_4eb0_4d01_9154_16ac5341e88a.b5a74736_187e_411d_9b8b_8c44f53d89ac(), ie.EightPSK, NORRIRA.Decoder.Text.BraneNia.Tables.Tvp8PSKTypeTable.Lookup(ie.EightPSK)));
                formatData.AddField(c8a92af7_526d_43e7_856f_ea82567f1837.be47e05f_d0cb_45db_8762_5a0bc1c0e987(), string.Format(c380e915_4eb0_4d01_9154_16ac5341e88a.b5a74736_187e_411d_9b8b_8c44f53d89ac(), ie.CV, NORRIRA.Decoder.Text.BraneNia.Tables.TvpCVTypeTable.Lookup(ie.CV)));
                formatData.AddField(ca2ddc23_f892_4b57_8caf_7deddac209d7.ec78f07d_379a_4c9f_83c3_262cd79e5ce8(), (object)ie.Reserved);
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeBEPType' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeBEPType.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBEPType ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeBEPType'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeBEPType.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBEPType ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.ss_ie_dispname_IeBEPType;
    		}
    	}
}
