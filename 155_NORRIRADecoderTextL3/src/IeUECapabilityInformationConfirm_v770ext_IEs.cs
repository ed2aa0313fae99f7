namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework;
	
	using NORRIRA.Decoder.Text.SharedUtility;
	
	/// <summary>	
	/// Generated code. 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUECapabilityInformationConfirm_v770ext_IEs
	{
        /// <summary> 
        /// Formats an UECapabilityInformationConfirm_v770ext_IEs object. 
        /// 
        /// 10.2.53.2 UE CAPABILITY INFORMATION CONFIRM 
        /// 10.2.53.2.1 UE CAPABILITY INFORMATION CONFIRM r7 extensions
        /// </summary>
        /// <param name="ie">The ie to decode.</param>
        /// <param name="formatData">The data to format the result with.</param>
        /// <param name="context">The handler context.</param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformationConfirm_v770ext_IEs ie, FormatData formatData, TextDecoderContext context )
		{
			if (ie.OptionalacceptanceOfChangeOfCapability != null)
			{
				string acceptanceOfChangeOfCapability = string.Empty; 
				if (ie.OptionalacceptanceOfChangeOfCapability.acceptanceOfChangeOfCapability == 0)
				{
					acceptanceOfChangeOfCapability = "refused";
				}
				else if (ie.OptionalacceptanceOfChangeOfCapability.acceptanceOfChangeOfCapability == 1)
				{
					acceptanceOfChangeOfCapability = "accepted";
				}
				else if (ie.OptionalacceptanceOfChangeOfCapability.acceptanceOfChangeOfCapability == 2)
				{
					acceptanceOfChangeOfCapability = "acceptedWithReconfigurationToFollow";
				}
				else
				{
					acceptanceOfChangeOfCapability = "ERROR Unknown enum";
				}
				formatData.AddField("acceptanceOfChangeOfCapability", acceptanceOfChangeOfCapability);
			}
        }
        

        /// <summary>
        /// Get the value text for the generated string.
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformationConfirm_v770ext_IEs ie)
        {
        	return string.Empty;           
        }
        
        /// <summary> 
        /// Get the name for this ie. 
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformationConfirm_v770ext_IEs ie )
        {
        	return "UECapabilityInformationConfirm_v770ext_IEs";
        }
       
	}	
}
