namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.Decoder.Messages.BraneNia;
   	using System.CodeDom.Compiler;
   	
    /// <summary>
   	/// AUTO-GENERATED: This code was generated from 'IeMphTchAdjData_ChannelList.xml' using EMPSL script: '_NewGeneratedText.despl'.
   	/// Original IE name: "IeMphTchAdjData_ChannelList".
   	/// </summary>
   	/// <remarks>
   	/// DO NOT CHANGE CASUALLY! This source file is automatically generated.
   	/// All change requests must go via the EMPSL maintenance process.
   	/// </remarks>
   	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      	public static class IeMphTchAdjData_ChannelList
    	{
    		/// <summary>
            /// Output IE 'IeMphTchAdjData_ChannelList' data as text.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeMphTchAdjData_ChannelList.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphTchAdjData_ChannelList ie, FormatData formatData, TextDecoderContext context)
    		{
                string indexString = string.Empty;
                if (ie.Samples != null )
                {
                	formatData.BeginArray(c34126de_1ef9_4453_adfa_c8382d26a191.d0e06f42_ae05_4981_897e_abd7cb0c4c12(),(object)string.Empty);
                	foreach (NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit ieSampleLoopVar in ie.Samples)
                	{
                		formatData.BeginArrayItem(indexString);
                		formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.GetName(ieSampleLoopVar), NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.GetValueText(ieSampleLoopVar));
                		NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.FormatIE(ieSampleLoopVar, formatData, context);
                		formatData.EndIE();
                		formatData.EndArrayItem();
                	}
                	formatData.EndArray();
                }
    		}
    		
    		/// <summary>
    		/// Gets the formatted text for the 'IeMphTchAdjData_ChannelList' IE without the IE name part - separated out for header reuse.
    		/// </summary>
    		/// <remarks>
    		/// This code was generated from 'IeMphTchAdjData_ChannelList.xml' using EMPSL script: '_NewGeneratedText.despl'.
    		/// </remarks> 
    		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphTchAdjData_ChannelList ie)
    		{
    		
                return string.Empty;
    		}

    		/// <summary>
            /// Gets the [dispname] property of the IE 'IeMphTchAdjData_ChannelList'.
            /// </summary>
            /// <remarks>
            /// This code was generated from 'IeMphTchAdjData_ChannelList.xml' using EMPSL script: '_NewGeneratedText.despl'.
            /// </remarks>
    		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphTchAdjData_ChannelList ie)
    		{
    		
                return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.s1e4ec5553a9b4fdb8f1a9a272ce80c29;
    		}
    	}
}
