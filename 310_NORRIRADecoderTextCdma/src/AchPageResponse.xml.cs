using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Represents an acknowledgement page response.
	/// </summary>
	[Message(IdentityRepository.MessageIdentity.CdmaAchPageResponse)]
	[DisplayName("Page Response")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AchPageResponse
	{
		#region Message Formatter
		
		private static void FormatMessage(Messages.Cdma.AchPageResponse message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("AchPageResponse", Assembly.GetExecutingAssembly());
				
				if (FormatMessageMethod != null)
				{
					FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				
				IeConditionalCdmaLayer2Header_ACH.FormatIE(message.layer2Data, formatData, context);
				
				formatData.AddField("MOB_TERM", message.MOB_TERM);
				formatData.AddField("SLOT_CYCLE_INDEX", message.SLOT_CYCLE_INDEX);
				formatData.AddField("MOB_P_REV", message.MOB_P_REV);
				formatData.AddField("SCM", message.SCM);
				formatData.AddField("REQUEST_MODE", message.REQUEST_MODE);
				formatData.BeginIE(IeServiceOptionNumber.GetName(message.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(message.SERVICE_OPTION));
				IeServiceOptionNumber.FormatIE(message.SERVICE_OPTION, formatData, context);
				formatData.EndIE();
				formatData.AddField("PM", message.PM);
				formatData.AddField("ENCRYPTION_SUPPORTED", message.NAR_AN_CAP);
				if (message.OptionalINCL_ENCRYPTION_SUPPORTED != null)
				{
					formatData.AddField("ENCRYPTION_SUPPORTED", string.Format("{0:H} ({1})", message.OptionalINCL_ENCRYPTION_SUPPORTED.ENCRYPTION_SUPPORTED, Tables.ENCRYPTION_SUPPORTEDTable.Lookup(message.OptionalINCL_ENCRYPTION_SUPPORTED.ENCRYPTION_SUPPORTED)));
				}
				formatData.AddField("NUM_ALT_SO", message.NUM_ALT_SO);
				string arrayEmptyText = string.Empty;
				if (message.OptionalALT_SO_ARRAY != null)
				{
					formatData.BeginArray("OptionalALT_SO_ARRAY", string.Empty);
					foreach (Messages.Cdma.IeServiceOptionNumber currentItem in message.OptionalALT_SO_ARRAY)
					{
						formatData.BeginArrayItem(arrayEmptyText);
						formatData.BeginIE("SERVICE_OPTION", IeServiceOptionNumber.GetValueText(currentItem));
						IeServiceOptionNumber.FormatIE(currentItem, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("UZID_INCL", message.UZID_INCL);
				if (message.OptionalINCL_UZID != null)
				{
					formatData.AddField("UZID", message.OptionalINCL_UZID.UZID);
				}
				formatData.AddField("CH_IND", string.Format("{0:H} ({1})", message.CH_IND, Tables.CH_INDTable.Lookup(message.CH_IND)));
				formatData.AddField("OTD_SUPPORTED", message.OTD_SUPPORTED);
				formatData.AddField("QPCH_SUPPORTED", message.QPCH_SUPPORTED);
				formatData.AddField("ENHANCED_RC", message.ENHANCED_RC);
				formatData.AddField("FOR_RC_PREF", message.FOR_RC_PREF);
				formatData.AddField("REV_RC_PREF", message.REV_RC_PREF);
				formatData.AddField("FCH_SUPPORTED", message.FCH_SUPPORTED);
				if (message.OptionalINCL_FCH_TypeSpecificFields != null)
				{
					formatData.BeginIE(IeFCH_TypeSpecificFields.GetName(message.OptionalINCL_FCH_TypeSpecificFields.FCH_TypeSpecificFields), IeFCH_TypeSpecificFields.GetValueText(message.OptionalINCL_FCH_TypeSpecificFields.FCH_TypeSpecificFields));
					IeFCH_TypeSpecificFields.FormatIE(message.OptionalINCL_FCH_TypeSpecificFields.FCH_TypeSpecificFields, formatData, context);
					formatData.EndIE();
				}
				formatData.AddField("DCCH_SUPPORTED", message.DCCH_SUPPORTED);
				if (message.OptionalINCL_DCCH_CapabilityTypeSpecificFields != null)
				{
					formatData.BeginIE(IeDCCH_CapabilityTypeSpecificFields.GetName(message.OptionalINCL_DCCH_CapabilityTypeSpecificFields.DCCH_CapabilityTypeSpecificFields), IeDCCH_CapabilityTypeSpecificFields.GetValueText(message.OptionalINCL_DCCH_CapabilityTypeSpecificFields.DCCH_CapabilityTypeSpecificFields));
					IeDCCH_CapabilityTypeSpecificFields.FormatIE(message.OptionalINCL_DCCH_CapabilityTypeSpecificFields.DCCH_CapabilityTypeSpecificFields, formatData, context);
					formatData.EndIE();
				}
				formatData.AddField("REV_FCH_GATING_REQ", message.REV_FCH_GATING_REQ);
				if (message.OptionalRevA != null)
				{
					formatData.AddField("STS_SUPPORTED", message.OptionalRevA.STS_SUPPORTED);
					formatData.AddField("_3X_CCH_SUPPORTED", message.OptionalRevA._3X_CCH_SUPPORTED);
					formatData.AddField("WLL_INCL", message.OptionalRevA.WLL_INCL);
					if (message.OptionalRevA.OptionalINCL_WLL_INCL != null)
					{
						formatData.AddField("WLL_DEVICE_TYPE", string.Format("{0:H} ({1})", message.OptionalRevA.OptionalINCL_WLL_INCL.WLL_DEVICE_TYPE, Tables.WLL_DEVICE_TYPETable.Lookup(message.OptionalRevA.OptionalINCL_WLL_INCL.WLL_DEVICE_TYPE)));
						formatData.BeginIE(IeHOOK_STATUS.GetName(message.OptionalRevA.OptionalINCL_WLL_INCL.HOOK_STATUS), IeHOOK_STATUS.GetValueText(message.OptionalRevA.OptionalINCL_WLL_INCL.HOOK_STATUS));
						IeHOOK_STATUS.FormatIE(message.OptionalRevA.OptionalINCL_WLL_INCL.HOOK_STATUS, formatData, context);
						formatData.EndIE();
					}
					formatData.AddField("ENC_INFO_INCL", message.OptionalRevA.ENC_INFO_INCL);
					if (message.OptionalRevA.OptionalINCL_ENC_INFO_INCL != null)
					{
						formatData.AddField("CMEA", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.CMEA);
						formatData.AddField("ECMEA", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.ECMEA);
						formatData.AddField("REA", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.REA);
						formatData.AddField("RESERVED", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.RESERVED);
						formatData.AddField("D_SIG_ENCRYPT_REQ", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.D_SIG_ENCRYPT_REQ);
						formatData.AddField("C_SIG_ENCRYPT_REQ", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.C_SIG_ENCRYPT_REQ);
						if (message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.OptionalINCL_ENC_SEQ_H != null)
						{
							formatData.AddField("ENC_SEQ_H", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.OptionalINCL_ENC_SEQ_H.ENC_SEQ_H);
							formatData.AddField("ENC_SEQ_H_SIG", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.OptionalINCL_ENC_SEQ_H.ENC_SEQ_H_SIG);
						}
						formatData.AddField("UI_ENCRYPT_REQ", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_REQ);
						formatData.AddField("UI_ENCRYPT_SUP", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_SUP);
					}
					formatData.AddField("SYNC_ID_INCL", message.OptionalRevA.SYNC_ID_INCL);
					if (message.OptionalRevA.OptionalINCL_SYNC_ID_INCL != null)
					{
						formatData.AddField("SYNC_ID_LEN", message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.SYNC_ID_LEN);
						string SYNC_IDName = string.Empty;
						if (message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.SYNC_ID_ARRAY != null)
						{
							formatData.BeginArray("SYNC_ID_ARRAY", string.Empty);
							foreach (byte currentItem in message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.SYNC_ID_ARRAY)
							{
								byte SYNC_ID = currentItem;
								SYNC_IDName = string.Format("Sync ID {0}", SYNC_ID);
								formatData.BeginArrayItem(SYNC_IDName);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					formatData.AddField("SO_BITMAP_IND", string.Format("{0:H} ({1})", message.OptionalRevA.SO_BITMAP_IND, Tables.SO_BITMAP_INDTable.Lookup(message.OptionalRevA.SO_BITMAP_IND)));
					if (message.OptionalRevA.OptionalINCL_SO_BITMAP_IND != null)
					{
						formatData.AddField("SO_GROUP_NUM", message.OptionalRevA.OptionalINCL_SO_BITMAP_IND.SO_GROUP_NUM);
						formatData.BeginIE(Text.SharedUtility.IeVariableBitField.GetName(message.OptionalRevA.OptionalINCL_SO_BITMAP_IND.SO_BITMAP), Text.SharedUtility.IeVariableBitField.GetValueText(message.OptionalRevA.OptionalINCL_SO_BITMAP_IND.SO_BITMAP));
						Text.SharedUtility.IeVariableBitField.FormatIE(message.OptionalRevA.OptionalINCL_SO_BITMAP_IND.SO_BITMAP, formatData, context);
						formatData.EndIE();
					}
				}
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
		}
		
		#endregion
		
		#region Common Message Formatter
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isValid = false;
			if (message is Messages.Cdma.AchPageResponse)
			{
				isValid = true;
				FormatMessage((Messages.Cdma.AchPageResponse)message, formatData, context);
			}
			return isValid;
		}
		
		#endregion
	}
}
