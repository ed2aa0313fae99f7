using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// PhysicalSharedChannelAllocation
	/// </summary>
	/// <remarks>
	/// PHYSICAL SHARED CHANNEL ALLOCATION (FDD only)<br /><br />This message is sent on the FACH by the UTRAN to allocate the PDSCH resources that a UE is permitted to use. This message is only applicable to FDD mode.
	/// </remarks>
	[DisplayName(@"Physical Shared Channel Allocation (DL-DCCH)")]
	[MessageAttribute(MessageIdentity.PHYSICAL_SHARED_CHANNEL_ALLOCATION_DLDCCH)]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Exclude=true, Feature="renaming")]
	public static class PhysicalSharedChannelAllocation
	{
		#region Private methods

		// Method for formatting the message
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PhysicalSharedChannelAllocation message, FormatData formatData, TextDecoderContext context)
		{
			// At least one field of the message must be decoded
			if (message.TryDecodeMessage())
			{
				// Invoke format function for the included rrc message
				MethodInfo chosenRrcMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
				if (chosenRrcMethod != null) chosenRrcMethod.Invoke(null, new object[] { message, formatData, context });
				
				// Beginning of ASN.1 CHOICE PhysicalSharedChannelAllocation
				string physicalSharedChannelAllocation;
				if(message._choice_2 == 0) physicalSharedChannelAllocation = "r3";
				else if(message._choice_2 == 1) physicalSharedChannelAllocation = "later-than-r3";
				else physicalSharedChannelAllocation = "ERROR Unknown choice";
				
				formatData.AddField("PhysicalSharedChannelAllocation", physicalSharedChannelAllocation);
				// End of ASN.1 CHOICE PhysicalSharedChannelAllocation
				
				if (message.Optionalr3 != null)
				{
					formatData.BeginIE("physicalSharedChannelAllocation-r3", IePhysicalSharedChannelAllocation_r3_IEs.GetValueText(message.Optionalr3.physicalSharedChannelAllocation_r3));
					IePhysicalSharedChannelAllocation_r3_IEs.FormatIE(message.Optionalr3.physicalSharedChannelAllocation_r3, formatData, context);
					formatData.EndIE();
					if (message.Optionalr3.OptionallaterNonCriticalExtensions != null)
					{
						if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r3_add_ext != null)
						{
							formatData.BeginIE("physicalSharedChannelAllocation-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r3_add_ext));
							IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r3_add_ext, formatData, context);
							formatData.EndIE();
						} // Optional end OptionalphysicalSharedChannelAllocation_r3_add_ext
					} // Optional end OptionallaterNonCriticalExtensions
				} // Optional end Optionalr3
				
				if (message.Optionallater_than_r3 != null)
				{
					if (message.Optionallater_than_r3.Optionaldsch_RNTI != null)
					{
						formatData.BeginIE("dsch-RNTI", IeDSCH_RNTI.GetValueText(message.Optionallater_than_r3.Optionaldsch_RNTI));
						IeDSCH_RNTI.FormatIE(message.Optionallater_than_r3.Optionaldsch_RNTI, formatData, context);
						formatData.EndIE();
					} // Optional end Optionaldsch_RNTI
					formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
					IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
					{
						// Beginning of ASN.1 CHOICE criticalExtensions
						string criticalExtensions;
						if(message.Optionallater_than_r3._choice_4 == 0) criticalExtensions = "r4";
						else if(message.Optionallater_than_r3._choice_4 == 1) criticalExtensions = "criticalExtensions";
						else criticalExtensions = "ERROR Unknown choice";
						
						formatData.AddField("criticalExtensions", criticalExtensions);
						// End of ASN.1 CHOICE criticalExtensions
						if (message.Optionallater_than_r3.Optionalr4 != null)
						{
							formatData.BeginIE("physicalSharedChannelAllocation-r4", IePhysicalSharedChannelAllocation_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.physicalSharedChannelAllocation_r4));
							IePhysicalSharedChannelAllocation_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.physicalSharedChannelAllocation_r4, formatData, context);
							formatData.EndIE();
							if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
							{
								if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r4_add_ext != null)
								{
									formatData.BeginIE("physicalSharedChannelAllocation-r4-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r4_add_ext));
									IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r4_add_ext, formatData, context);
									formatData.EndIE();
								} // Optional end OptionalphysicalSharedChannelAllocation_r4_add_ext
								if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
								{
									formatData.BeginIE("physicalSharedChannelAllocation-v690ext", IePhysicalSharedChannelAllocation_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.physicalSharedChannelAllocation_v690ext));
									IePhysicalSharedChannelAllocation_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.physicalSharedChannelAllocation_v690ext, formatData, context);
									formatData.EndIE();
									if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
									{
										formatData.BeginIE("physicalSharedChannelAllocation-v770ext", IePhysicalSharedChannelAllocation_v770ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.physicalSharedChannelAllocation_v770ext));
										IePhysicalSharedChannelAllocation_v770ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.physicalSharedChannelAllocation_v770ext, formatData, context);
										formatData.EndIE();
									} // Optional end Optionalv770NonCriticalExtensions
								} // Optional end Optionalv690NonCriticalExtensions
							} // Optional end Optionalv4d0NonCriticalExtensions
						} // Optional end Optionalr4
					}
				} // Optional end Optionallater_than_r3
			} // message decoded
		}

		#endregion

		#region GeneratedEntryCode

		/* The following methods is generated from EMPSL */

		// Method for formatting the message
		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) 
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.L3.PhysicalSharedChannelAllocation instance = message as NORRIRA.Decoder.Messages.L3.PhysicalSharedChannelAllocation;

			if (instance != null)
			{
				FormatMessage(instance, formatData, context);
				retVal = true;
			}

			return retVal;
		}
		#endregion
	}
}
