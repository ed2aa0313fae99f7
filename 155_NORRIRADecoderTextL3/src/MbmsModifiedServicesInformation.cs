namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Reflection;
	using System.ComponentModel;
    using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Class representing the MbmsModifiedServicesInformation L3 message
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((int)NORRIRA.IdentityRepository.MessageIdentity.MbmsModifiedServicesInformation)]
	[DisplayName("MBMS Modified Services Information (DL-DCCH)")]
	public static class MbmsModifiedServicesInformation
	{
		// <summary>
		/// Format the L3 message MbmsModifiedServicesInformation
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.L3.MbmsModifiedServicesInformation message,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(
					"NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", 
					Assembly.GetExecutingAssembly());

				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				if (message.OptionalmodifedServiceList != null)
				{
					formatData.BeginIE(
						"modifedServiceList",
						IeMBMS_ModifedServiceList_r6.GetValueText(message.OptionalmodifedServiceList));
					IeMBMS_ModifedServiceList_r6.FormatIE(
						message.OptionalmodifedServiceList,
						formatData,
						context);
					formatData.EndIE();
				}

				if (message.Optionalmbms_ReacquireMCCH != null)
				{
					formatData.BeginIE(
						"mbms-ReacquireMCCH: true",
						NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.Optionalmbms_ReacquireMCCH));
					NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(
						message.Optionalmbms_ReacquireMCCH,
						formatData,
						context);
					formatData.EndIE();
				}
				if (message.Optionalmbms_DynamicPersistenceLevel != null)
				{
					formatData.BeginIE(
						"mbms-DynamicPersistenceLevel",
						IeDynamicPersistenceLevel.GetValueText(message.Optionalmbms_DynamicPersistenceLevel));
					IeDynamicPersistenceLevel.FormatIE(
						message.Optionalmbms_DynamicPersistenceLevel,
						formatData,
						context);
					formatData.EndIE();
				}

				if(message.OptionalendOfModifiedMCCHInformation.HasValue)
				{
					formatData.AddField("endOfModifiedMCCHInformation", message.OptionalendOfModifiedMCCHInformation);
				}

				formatData.BeginIE(
					"mbmsNumberOfNeighbourCells",
					IeMBMS_NumberOfNeighbourCells_r6.GetValueText(message.mbmsNumberOfNeighbourCells));
				IeMBMS_NumberOfNeighbourCells_r6.FormatIE(
					message.mbmsNumberOfNeighbourCells,
					formatData,
					context);
				formatData.EndIE();

				if (message.Optionalmbms_AllUnmodifiedPTMServices != null)
				{
					formatData.BeginIE(
						"mbms-AllUnmodifiedPTMServices: true",
						NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.Optionalmbms_AllUnmodifiedPTMServices));
					NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(
						message.Optionalmbms_AllUnmodifiedPTMServices,
						formatData,
						context);
					formatData.EndIE();
				}

				if (message.Optionalmbms_PTMActivationTime != null)
				{
					formatData.BeginIE(
						"mbms-PTMActivationTime",
						IeMBMS_PTMActivationTime_r6.GetValueText(message.Optionalmbms_PTMActivationTime));
					IeMBMS_PTMActivationTime_r6.FormatIE(
						message.Optionalmbms_PTMActivationTime,
						formatData,
						context);
					formatData.EndIE();
				}

				if (message.Optionalv770NonCriticalExtensions != null)
				{
					formatData.BeginIE(
						"mbmsModifiedServicesInformation-v770ext",
						IeMBMSModifiedServicesInformation_v770ext_IEs.GetValueText(message.Optionalv770NonCriticalExtensions.mbmsModifiedServicesInformation_v770ext));
					IeMBMSModifiedServicesInformation_v770ext_IEs.FormatIE(
						message.Optionalv770NonCriticalExtensions.mbmsModifiedServicesInformation_v770ext,
						formatData,
						context);
					formatData.EndIE();
					if (message.Optionalv770NonCriticalExtensions.Optionalv7c0NonCriticalExtensions != null)
					{
						formatData.BeginIE(
							"mbmsModifiedServicesInformation-v7c0ext",
							IeMBMSModifiedServicesInformation_v7c0ext_IEs.GetValueText(message.Optionalv770NonCriticalExtensions.Optionalv7c0NonCriticalExtensions.mbmsModifiedServicesInformation_v7c0ext));
						IeMBMSModifiedServicesInformation_v7c0ext_IEs.FormatIE(
							message.Optionalv770NonCriticalExtensions.Optionalv7c0NonCriticalExtensions.mbmsModifiedServicesInformation_v7c0ext,
							formatData,
							context);
						formatData.EndIE();
					}
				}
				
				
			}
		}

		/// <summary>
		/// Format the L3 message MbmsModifiedServicesInformation
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		/// <returns>If the message is formatted or not</returns>
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(
			NORRIRA.DataModel.Message message,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool returnValue = false;
			NORRIRA.Decoder.Messages.L3.MbmsModifiedServicesInformation auxMessage = message as NORRIRA.Decoder.Messages.L3.MbmsModifiedServicesInformation;
			if (auxMessage != null)
			{
				FormatMessage(auxMessage, formatData, context);
				returnValue = true;
			}

			return returnValue;
		}
	}
}
