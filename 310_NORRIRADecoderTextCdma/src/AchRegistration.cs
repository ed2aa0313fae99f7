namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.DataModel;
	using Messages = NORRIRA.Decoder.Messages.Cdma;
	using E = global::NORRIRA.Decoder.Text.Cdma.Tables;

    /// <summary>
    /// Class definition.
    /// </summary>
    [DisplayName("Registration")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.AchRegistration)]
    public static class AchRegistration
    {
        /// <summary>
        /// Method to create text.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData">format data.</param>
        /// <param name="context">Decode context.</param>
        private static void FormatMessage(Messages.AchRegistration message, FormatData formatData, TextDecoderContext context)
        {
			if (message.TryDecodeMessage())
			{
				var methodInfoOfUserDefinedFunction = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (methodInfoOfUserDefinedFunction != null)
				{
					methodInfoOfUserDefinedFunction.Invoke(null, new object[] { message, formatData, context });
				}

				/* Format IE_CONDITIONAL_CDMA_LAYER_2_HEADER_ACH */
				IeConditionalCdmaLayer2Header_ACH.FormatIE(message.layer2Data, formatData, context);
				/* Format IE_INDIRECT_REFERENCE */
				formatData.AddField(@"REGISTRATION_MESSAGE_TYPE_MIN1", string.Format("{0} ({1})", message.REG_TYPE, E.REG_TYPETable.Lookup(message.REG_TYPE)));
				/* Format IE_CONST_REFERENCE */
				formatData.AddField(@"MIN2", message.SLOT_CYCLE_INDEX);
				/* Format IE_CONST_REFERENCE */
				formatData.AddField(@"MOB_P_REV", message.MOB_P_REV);
				/* Format IE_CONST_REFERENCE */
				formatData.AddField(@"SCM", message.SCM);
				/* Format IE_CONST_REFERENCE */
				formatData.AddField(@"MIN1", message.MOB_TERM);
				/* Format IE_INDIRECT_REFERENCE */
				formatData.AddField(@"RETURN_CAUSE", string.Format("{0} ({1})", message.RETURN_CAUSE, E.RETURN_CAUSETable.Lookup(message.RETURN_CAUSE)));
				if (message.OptionalP_REV_MORE_THAN_FIVE_DATA != null)
					{
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"QPCH_SUPPORTED", message.OptionalP_REV_MORE_THAN_FIVE_DATA.QPCH_SUPPORTED);
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"ENHANCED_RC", message.OptionalP_REV_MORE_THAN_FIVE_DATA.ENHANCED_RC);
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"UZID_INCL", message.OptionalP_REV_MORE_THAN_FIVE_DATA.UZID_INCL);
				if (message.OptionalP_REV_MORE_THAN_FIVE_DATA.OptionalINCL_UZID != null)
					{
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"UZID", message.OptionalP_REV_MORE_THAN_FIVE_DATA.OptionalINCL_UZID.UZID);
					}
					}
				if (message.OptionalP_REV_MORE_THAN_SIX_DATA != null)
					{
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"GEO_LOC_INCL", message.OptionalP_REV_MORE_THAN_SIX_DATA.GEO_LOC_INCL);
				if (message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_GEO_LOC_TYPE != null)
					{
					/* Format IE_INDIRECT_REFERENCE */
					formatData.AddField(@"GEO_LOC_TYPE", string.Format("{0} ({1})", message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_GEO_LOC_TYPE.GEO_LOC_TYPE, E.GEO_LOC_TYPETable.Lookup(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_GEO_LOC_TYPE.GEO_LOC_TYPE)));
					}
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"OTD_SUPPORTED", message.OptionalP_REV_MORE_THAN_SIX_DATA.OTD_SUPPORTED);
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"STS_SUPPORTED", message.OptionalP_REV_MORE_THAN_SIX_DATA.STS_SUPPORTED);
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"_3X_CCH_SUPPORTED", message.OptionalP_REV_MORE_THAN_SIX_DATA._3X_CCH_SUPPORTED);
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"WLL_INCL", message.OptionalP_REV_MORE_THAN_SIX_DATA.WLL_INCL);
				if (message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_WLL_DEVICE_TYPE != null)
					{
					/* Format IE_INDIRECT_REFERENCE */
					formatData.AddField(@"WLL_DEVICE_TYPE", string.Format("{0} ({1})", message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_WLL_DEVICE_TYPE.WLL_DEVICE_TYPE, E.WLL_DEVICE_TYPETable.Lookup(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_WLL_DEVICE_TYPE.WLL_DEVICE_TYPE)));
					/* Begin IE */
					formatData.BeginIE(IeHOOK_STATUS.GetName(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_WLL_DEVICE_TYPE.HOOK_STATUS), IeHOOK_STATUS.GetValueText(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_WLL_DEVICE_TYPE.HOOK_STATUS));
					/* Format IE_LEGAL_IN_OTHER_WORLD */
					IeHOOK_STATUS.FormatIE(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_WLL_DEVICE_TYPE.HOOK_STATUS, formatData, context);
					/* End IE */
					formatData.EndIE();
					}
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"ENC_INFO_INCL", message.OptionalP_REV_MORE_THAN_SIX_DATA.ENC_INFO_INCL);
				if (message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalSIG_ENCRYPT_SUP != null)
					{
					/* Begin IE */
					formatData.BeginIE(IeSIG_ENCRYPT_SUP.GetName(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalSIG_ENCRYPT_SUP), IeSIG_ENCRYPT_SUP.GetValueText(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalSIG_ENCRYPT_SUP));
					/* Format IE_CONST_REFERENCE */
					IeSIG_ENCRYPT_SUP.FormatIE(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalSIG_ENCRYPT_SUP, formatData, context);
					/* End IE */
					formatData.EndIE();
					}
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"C_SIG_ENCRYPT_REQ", message.OptionalP_REV_MORE_THAN_SIX_DATA.C_SIG_ENCRYPT_REQ);
				if (message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_ENC_SEQ_H_1 != null)
					{
				if (message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_ENC_SEQ_H_1.OptionalINCL_ENC_SEQ_H_2 != null)
					{
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"ENC_SEQ_H", message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_ENC_SEQ_H_1.OptionalINCL_ENC_SEQ_H_2.ENC_SEQ_H);
					/* Format IE_CONST_REFERENCE */
					formatData.AddField(@"ENC_SEQ_H_SIG", message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_ENC_SEQ_H_1.OptionalINCL_ENC_SEQ_H_2.ENC_SEQ_H_SIG);
					}
					}
				if (message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_UI_ENCRYPT_SUP != null)
					{
					/* Begin IE */
					formatData.BeginIE(IeUI_ENCRYPT_SUP.GetName(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_UI_ENCRYPT_SUP.UI_ENCRYPT_SUP), IeUI_ENCRYPT_SUP.GetValueText(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_UI_ENCRYPT_SUP.UI_ENCRYPT_SUP));
					/* Format IE_CONST_REFERENCE */
					IeUI_ENCRYPT_SUP.FormatIE(message.OptionalP_REV_MORE_THAN_SIX_DATA.OptionalINCL_UI_ENCRYPT_SUP.UI_ENCRYPT_SUP, formatData, context);
					/* End IE */
					formatData.EndIE();
					}
					}
				/* Format IE_CONDITIONAL_CRC_30_BITS */
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
        }

        /// <summary>
        /// Public format message override.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context information.</param>
        /// <returns>true if successful, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageHandled = false;
            var actualMessage = message as Messages.AchRegistration;
            if (actualMessage == null)
            {
                return messageHandled;
            }

            FormatMessage(actualMessage, formatData, context);
            messageHandled = true;
            return messageHandled;
        }
    }
}
