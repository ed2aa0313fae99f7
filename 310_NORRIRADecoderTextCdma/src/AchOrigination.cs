using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.IS2000_Message_Origination)]
    [System.ComponentModel.DisplayName("Origination")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AchOrigination
    {
            /// <summary>
            /// Formats a message
            /// </summary>
            /// <param name="message">The message to decode</param>
            /// <param name="formatData">Data structure to add formatted data to</param>
            /// <param name="context">Context of the decoder</param>
            private static  void FormatMessage(NORRIRA.Decoder.Messages.Cdma.AchOrigination message, FormatData formatData, TextDecoderContext context)
            {
                #region Code block template

                if (message.TryDecodeMessage())
                {
                    // If decoding succeeded there is a chance to find 
                    // corresponding FormatMessage method
                    // in another assembly and if found call that method
                    System.Reflection.MethodInfo otherMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if (otherMethod != null)
                    {
                        otherMethod.Invoke(null, new object[] { message, formatData, context });
                    }
                 #endregion Code block template


                     IeConditionalCdmaLayer2Header_ACH.FormatIE(message.layer2Data, formatData,context);
                     formatData.AddField("MOB_TERM", message.MOB_TERM); 
                    formatData.AddField("SLOT_CYCLE_INDEX", message.SLOT_CYCLE_INDEX); 
                     formatData.AddField("MOB_P_REV", message.MOB_P_REV); 
                     formatData.AddField("SCM", message.SCM); 
                     formatData.AddField("REQUEST_MODE", message.REQUEST_MODE); 
                     formatData.AddField("SPECIAL_SERVICE", message.SPECIAL_SERVICE); 
                    if (message.OptionalSERVICE_OPTION != null)
                    {
                        formatData.BeginIE(IeServiceOptionNumber.GetName(message.OptionalSERVICE_OPTION.SO), IeServiceOptionNumber.GetValueText(message.OptionalSERVICE_OPTION.SO));
                        IeServiceOptionNumber.FormatIE(message.OptionalSERVICE_OPTION.SO, formatData,context);
                        formatData.EndIE();
                    }
                    if (message.OptionalSERVICE_OPTION_IMPLICIT_1 != null)
                    {
                        formatData.BeginIE(IeServiceOptionNumberImplicit.GetName(message.OptionalSERVICE_OPTION_IMPLICIT_1.implicitSO), IeServiceOptionNumberImplicit.GetValueText(message.OptionalSERVICE_OPTION_IMPLICIT_1.implicitSO));
                        IeServiceOptionNumberImplicit.FormatIE(message.OptionalSERVICE_OPTION_IMPLICIT_1.implicitSO, formatData,context);
                        formatData.EndIE();
                    }
                     formatData.AddField("PM", message.PM);
                    formatData.AddField("DIGIT_MODE", string.Format("{0} ({1})", message.DIGIT_MODE, Tables.Origination_DIGIT_MODETable.Lookup(message.DIGIT_MODE))); ; 
                    if (message.OptionalASCII_NUMTYPE_NUMPLAN != null)
                    {
                     formatData.AddField("NUMBER_TYPE", string.Format("{0} ({1})", message.OptionalASCII_NUMTYPE_NUMPLAN.NUMBER_TYPE, Tables.NUMBER_TYPETable.Lookup(message.OptionalASCII_NUMTYPE_NUMPLAN.NUMBER_TYPE))); ; 
                     formatData.AddField("NUMBER_PLAN", string.Format("{0} ({1})", message.OptionalASCII_NUMTYPE_NUMPLAN.NUMBER_PLAN, Tables.NUMBER_PLANTable.Lookup(message.OptionalASCII_NUMTYPE_NUMPLAN.NUMBER_PLAN))); ; 
                    }
                     formatData.AddField("MORE_FIELDS", message.MORE_FIELDS); 
                     formatData.AddField("NUM_FIELDS", message.NUM_FIELDS); 
                    if (message.OptionalDTMF != null)
                    {
                        if (message.OptionalDTMF.DtmfDigits != null)
                        {
                            System.Text.StringBuilder tmpSB = new System.Text.StringBuilder();
                            foreach (var item in message.OptionalDTMF.DtmfDigits)
                            {
                                tmpSB.Append(string.Format("{0}", Tables.DtmfDigitTableTable.Lookup(item)));
                            }

                            string tmpStr = tmpSB.ToString();
                            formatData.BeginArray("DtmfDigits", tmpStr);
                            formatData.EndArray();
                        }
                    }
                    if (message.OptionalASCII != null)
                    {
                        System.Text.StringBuilder tmpSB = new System.Text.StringBuilder();
                        if (message.OptionalASCII.AsciiDigits != null)
                        {
                            foreach (var item in message.OptionalASCII.AsciiDigits)
                            {
                                tmpSB.Append(string.Format("{0}", item));
                            }
                        }
                        string tmpStr = tmpSB.ToString();
                        if (message.OptionalASCII.AsciiDigits != null)
                        {
                            formatData.BeginArray("AsciiDigits", tmpStr);
                            
                            formatData.EndArray();
                        }
                    }
                     formatData.AddField("NAR_AN_CAP", message.NAR_AN_CAP); 
                     formatData.AddField("PACA_REORIG", message.PACA_REORIG); 
                     formatData.AddField("RETURN_CAUSE", string.Format("{0} ({1})", message.RETURN_CAUSE, Tables.RETURN_CAUSETable.Lookup(message.RETURN_CAUSE))); ; 
                     formatData.AddField("MORE_RECORDS", message.MORE_RECORDS); 
                    if (message.OptionalINCL_ENCRYPTION_SUPPORTED != null)
                    {
                        formatData.AddField("ENCRYPTION_SUPPORTED", string.Format("{0} ({1})", message.OptionalINCL_ENCRYPTION_SUPPORTED.ENCRYPTION_SUPPORTED, Tables.ENCRYPTION_SUPPORTEDTable.Lookup(message.OptionalINCL_ENCRYPTION_SUPPORTED.ENCRYPTION_SUPPORTED))); ; 
                    }
                     formatData.AddField("PACA_SUPPORTED", message.PACA_SUPPORTED); 

                     formatData.AddField("NUM_ALT_SO", message.NUM_ALT_SO);
                     string tmpNumAltSO = string.Empty;
                     if (message.NUM_ALT_SO_ARRAY != null)
                     {
                         formatData.BeginArray("NUM_ALT_SO_ARRAY", string.Empty);
                         foreach (ushort item in message.NUM_ALT_SO_ARRAY)
                         {
                             tmpNumAltSO = string.Format("{0}", item);
                             formatData.BeginArrayItem(tmpNumAltSO);
                             formatData.EndArrayItem();
                         }
                         formatData.EndArray();
                     }
                     formatData.AddField("DRS", message.DRS); 
                     formatData.AddField("UZID_INCL", message.UZID_INCL); 
                    if (message.OptionalINCL_UZID_INCL != null)
                    {
                        formatData.AddField("UZID", message.OptionalINCL_UZID_INCL.UZID);
                    }
                     formatData.AddField("CH_IND", string.Format("{0} ({1})", message.CH_IND, Tables.CH_INDTable.Lookup(message.CH_IND))); ; 
                     formatData.AddField("SR_ID", message.SR_ID); 
                     formatData.AddField("OTD_SUPPORTED", message.OTD_SUPPORTED);
                     formatData.AddField("qpch_supported", message.QPCH_SUPPORTED); 
                     formatData.AddField("enhanced_rc", message.ENHANCED_RC); 
                     formatData.AddField("FOR_RC_PREF", message.FOR_RC_PREF); 
                     formatData.AddField("REV_RC_PREF", message.REV_RC_PREF); 
                     formatData.AddField("FCH_SUPPORTED", message.FCH_SUPPORTED); 
                    if (message.OptionalINCL_FCH_SUPPORTED != null)
                    {
                        formatData.BeginIE(IeFCH_TypeSpecificFields.GetName(message.OptionalINCL_FCH_SUPPORTED.FCH_TypeSpecificFields), IeFCH_TypeSpecificFields.GetValueText(message.OptionalINCL_FCH_SUPPORTED.FCH_TypeSpecificFields));
                        IeFCH_TypeSpecificFields.FormatIE(message.OptionalINCL_FCH_SUPPORTED.FCH_TypeSpecificFields, formatData,context);
                        formatData.EndIE();
                    }
                     formatData.AddField("DCCH_SUPPORTED", message.DCCH_SUPPORTED); 
                    if (message.OptionalINCL_DCCH_SUPPORTED != null)
                    {
                        formatData.BeginIE(IeDCCH_CapabilityTypeSpecificFields.GetName(message.OptionalINCL_DCCH_SUPPORTED.DCCH_CapabilityTypeSpecificFields), IeDCCH_CapabilityTypeSpecificFields.GetValueText(message.OptionalINCL_DCCH_SUPPORTED.DCCH_CapabilityTypeSpecificFields));
                        IeDCCH_CapabilityTypeSpecificFields.FormatIE(message.OptionalINCL_DCCH_SUPPORTED.DCCH_CapabilityTypeSpecificFields, formatData,context);
                        formatData.EndIE();
                    }
                    if (message.OptionalRev0 != null)
                    {
                         formatData.AddField("RESERVED", message.OptionalRev0.RESERVED); 
                         formatData.AddField("REV_FCH_GATING_REQ", message.OptionalRev0.REV_FCH_GATING_REQ); 
                    }
                    if (message.OptionalRevA != null)
                    {
                         formatData.AddField("GEO_LOC_INCL", message.OptionalRevA.GEO_LOC_INCL); 
                        if (message.OptionalRevA.OptionalINCL_GEO_LOC_INCL != null)
                        {
                            formatData.AddField("GEO_LOC_TYPE", string.Format("{0} ({1})", message.OptionalRevA.OptionalINCL_GEO_LOC_INCL.GEO_LOC_TYPE, Tables.GEO_LOC_TYPETable.Lookup(message.OptionalRevA.OptionalINCL_GEO_LOC_INCL.GEO_LOC_TYPE))); ; 
                        }
                         formatData.AddField("REV_FCH_GATING_REQ", message.OptionalRevA.REV_FCH_GATING_REQ); 
                         formatData.AddField("ORIG_REASON", message.OptionalRevA.ORIG_REASON); 
                         formatData.AddField("ORIG_COUNT", string.Format("{0} ({1})", message.OptionalRevA.ORIG_COUNT, Tables.ORIG_COUNTTable.Lookup(message.OptionalRevA.ORIG_COUNT))); ; 
                         formatData.AddField("sts_supported", message.OptionalRevA.STS_SUPPORTED); 
                         formatData.AddField("3x_cch_supported", message.OptionalRevA._3X_CCH_SUPPORTED); 
                         formatData.AddField("WLL_INCL", message.OptionalRevA.WLL_INCL); 
                        if (message.OptionalRevA.OptionalINCL_WLL_INCL != null)
                        {
                            formatData.AddField("WLL_DEVICE_TYPE", string.Format("{0} ({1})", message.OptionalRevA.OptionalINCL_WLL_INCL.WLL_DEVICE_TYPE, Tables.WLL_DEVICE_TYPETable.Lookup(message.OptionalRevA.OptionalINCL_WLL_INCL.WLL_DEVICE_TYPE))); ; 
                        }
                         formatData.AddField("GLOBAL_EMERGENCY_CALL", message.OptionalRevA.GLOBAL_EMERGENCY_CALL); 
                        if (message.OptionalRevA.OptionalINCL_GLOBAL_EMERGENCY_CALL != null)
                        {
                            formatData.AddField("ms_init_pos_loc_ind", message.OptionalRevA.OptionalINCL_GLOBAL_EMERGENCY_CALL.MS_INIT_POS_LOC_IND);
                        }
                         formatData.AddField("QOS_PARMS_INCL", message.OptionalRevA.QOS_PARMS_INCL); 
                        if (message.OptionalRevA.OptionalINCL_QOS_PARMS_INCL != null)
                        {
                            formatData.AddField("QOS_PARMS_LEN", message.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.QOS_PARMS_LEN);
                            if (message.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.OptionalINCL_QOS_PARMS_LEN != null)
                            {
                                formatData.AddField("QOS_PARMS", message.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.OptionalINCL_QOS_PARMS_LEN.QOS_PARMS);
                            }
                        }
                         formatData.AddField("ENC_INFO_INCL", message.OptionalRevA.ENC_INFO_INCL); 
                        if (message.OptionalRevA.OptionalINCL_ENC_INFO_INCL != null)
                        {
                            formatData.BeginIE(IeSIG_ENCRYPT_SUP.GetName(message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.SIG_ENCRYPT_SUP), IeSIG_ENCRYPT_SUP.GetValueText(message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.SIG_ENCRYPT_SUP));
                            IeSIG_ENCRYPT_SUP.FormatIE(message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.SIG_ENCRYPT_SUP, formatData,context);
                            formatData.EndIE();
                             formatData.AddField("D_SIG_ENCRYPT_REQ", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.D_SIG_ENCRYPT_REQ); 
                             formatData.AddField("C_SIG_ENCRYPT_REQ", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.C_SIG_ENCRYPT_REQ); 
                            if (message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.OptionalINCL_ENC_SEQC_H != null)
                            {
                                formatData.AddField("ENC_SEQC_H", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.OptionalINCL_ENC_SEQC_H.ENC_SEQC_H);
                                formatData.AddField("ENC_SEQC_H_SIG", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.OptionalINCL_ENC_SEQC_H.ENC_SEQ_H_SIG);
                            }
                             formatData.AddField("UI_ENCRYPT_REQ", message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_REQ); 
                            formatData.BeginIE(IeUI_ENCRYPT_SUP.GetName(message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_SUP), IeUI_ENCRYPT_SUP.GetValueText(message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_SUP));
                            IeUI_ENCRYPT_SUP.FormatIE(message.OptionalRevA.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_SUP, formatData,context);
                            formatData.EndIE();
                        }
                         formatData.AddField("SYNC_ID_INCL", message.OptionalRevA.SYNC_ID_INCL); 
                        if (message.OptionalRevA.OptionalINCL_SYNC_ID_INCL != null)
                        {
                            formatData.AddField("SYNC_ID_LEN", message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.SYNC_ID_LEN);
                            string tmpSyncIdLen = string.Empty;
                            if (message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.SYNC_ID_LEN_ARRAY != null)
                            {
                                formatData.BeginArray("SYNC_ID_LEN_ARRAY", string.Empty);
                                foreach (byte item in message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.SYNC_ID_LEN_ARRAY)
                                {
                                    tmpSyncIdLen = string.Format("{0}", item);
                                    formatData.BeginArrayItem(tmpSyncIdLen);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                         formatData.AddField("PREV_SID_INCL", message.OptionalRevA.PREV_SID_INCL); 
                        if (message.OptionalRevA.OptionalINCL_PREV_SID_INCL != null)
                        {
                            formatData.AddField("PREV_SID", message.OptionalRevA.OptionalINCL_PREV_SID_INCL.PREV_SID);
                        }
                         formatData.AddField("PREV_NID_INCL", message.OptionalRevA.PREV_NID_INCL); 
                        if (message.OptionalRevA.OptionalINCL_PREV_NID_INCL != null)
                        {
                            formatData.AddField("PREV_NID", message.OptionalRevA.OptionalINCL_PREV_NID_INCL.PREV_NID);
                        }
                         formatData.AddField("PREV_PZID_INCL", message.OptionalRevA.PREV_PZID_INCL); 
                        if (message.OptionalRevA.OptionalINCL_PREV_PZID_INCL != null)
                        {
                            formatData.AddField("PREV_PZID", message.OptionalRevA.OptionalINCL_PREV_PZID_INCL.PREV_PZID);
                        }
                         formatData.AddField("SO_BITMAP_IND", string.Format("{0} ({1})", message.OptionalRevA.SO_BITMAP_IND, Tables.SO_BITMAP_INDTable.Lookup(message.OptionalRevA.SO_BITMAP_IND))); ; 
                        if (message.OptionalRevA.OptionalINCL_SO_GROUP_NUM != null)
                        {
                            formatData.AddField("SO_GROUP_NUM", message.OptionalRevA.OptionalINCL_SO_GROUP_NUM.SO_GROUP_NUM);

                            if (message.OptionalRevA.OptionalINCL_SO_GROUP_NUM.SO_BITMAP_IND_ARRAY != null)
                            {
                                formatData.BeginArray("SO_BITMAP_IND_ARRAY", string.Empty);
                                foreach (byte item in message.OptionalRevA.OptionalINCL_SO_GROUP_NUM.SO_BITMAP_IND_ARRAY)
                                {
                                    string tmpStr = string.Format("{0}", item);
                                    formatData.BeginArrayItem(tmpStr);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                    }
                 #region Code block template
                    IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
                }
            }
            /// <summary>
            /// Determine if formatter can create messagefile line for a message.
            /// </summary>
            /// <param name="message">Message to format</param>
            /// <param name="formatData">Formatted data</param>
            /// <param name="context">Context of the message</param>
            /// <returns>True if the message was formatted.</returns>
	        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	        {
		        switch (message)
		        {
			       case NORRIRA.Decoder.Messages.Cdma.AchOrigination theMessageToFormat:
				        FormatMessage(theMessageToFormat, formatData, context);
				 return true;
			
		        }
		
                return false;
	        }
	        #endregion Code block template
    }
}
