using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Cdma {
	/// <summary>
	/// Extension methods for IE BearerData.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
	public static class IeBearerData {
		/// <summary>
		/// Formats the ie as text.
		/// </summary>
		/// <param name="ie">The IE being acted on.</param>
		/// <param name="formatData">The object holding context and formatting that may be used.</param>
		/// <param name="context">The decode context used.</param>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeBearerData ie, FormatData formatData, TextDecoderContext context) {
			unchecked {
				var parent = string.Empty;
				if( ie.Contents != null ) {
					formatData.BeginArray("Contents", string.Empty); // PROPERTY
					foreach( var item in ie.Contents ) {
						// field definition
						formatData.BeginArrayItem(parent);
						formatData.AddField("SUBPARAMETER_ID", string.Format("{0} '{1}'", item.SUBPARAMETER_ID, global::NORRIRA.Decoder.Text.Cdma.Tables.SUBPARAMETER_IDTable.Lookup(item.SUBPARAMETER_ID))); // TABLE
						// property definition
						formatData.AddField("SUBPARAM_LEN", item.SUBPARAM_LEN);
						
						if( item.OptionalMessageIdentifier != null ) {
							formatData.AddField("MESSAGE_TYPE_1", string.Format("{0} '{1}'", item.OptionalMessageIdentifier.MESSAGE_TYPE_1, global::NORRIRA.Decoder.Text.Cdma.Tables.MESSAGE_TYPE_1Table.Lookup(item.OptionalMessageIdentifier.MESSAGE_TYPE_1))); // TABLE
							formatData.AddField("MESSAGE_ID", item.OptionalMessageIdentifier.MESSAGE_ID);
							formatData.AddField("HEADER_IND", item.OptionalMessageIdentifier.HEADER_IND);
							formatData.AddField("RESERVED", item.OptionalMessageIdentifier.RESERVED);
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalUserData != null ) {
							formatData.AddField("MSG_ENCODING", string.Format("{0} '{1}'", item.OptionalUserData.MSG_ENCODING, global::NORRIRA.Decoder.Text.Cdma.Tables.MSG_ENCODINGTable.Lookup(item.OptionalUserData.MSG_ENCODING))); // TABLE
							if( item.OptionalUserData.OptionalINCL_MSG_ENCODING != null ) {
								formatData.AddField("MESSAGE_TYPE_2", string.Format("{0} '{1}'", item.OptionalUserData.OptionalINCL_MSG_ENCODING.MESSAGE_TYPE_2, global::NORRIRA.Decoder.Text.Cdma.Tables.MESSAGE_TYPE_2Table.Lookup(item.OptionalUserData.OptionalINCL_MSG_ENCODING.MESSAGE_TYPE_2))); // TABLE
							}
							formatData.AddField("NUM_FIELDS", item.OptionalUserData.NUM_FIELDS);
							// embedded component
							formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeSMS_DataEncoding.GetName(item.OptionalUserData.SMS), global::NORRIRA.Decoder.Text.Cdma.IeSMS_DataEncoding.GetValueText(item.OptionalUserData.SMS));
							global::NORRIRA.Decoder.Text.Cdma.IeSMS_DataEncoding.FormatIE(item.OptionalUserData.SMS, formatData, context);
							formatData.EndIE();
							
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalUserResponseCode != null ) {
							formatData.AddField("RESPONSE_CODE", item.OptionalUserResponseCode.RESPONSE_CODE);
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalMessageCenterTimeStamp != null ) {
							// embedded component
							formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.GetName(item.OptionalMessageCenterTimeStamp.Time), global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.GetValueText(item.OptionalMessageCenterTimeStamp.Time));
							global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.FormatIE(item.OptionalMessageCenterTimeStamp.Time, formatData, context);
							formatData.EndIE();
							
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalValidityPeriodAbsolute != null ) {
							// embedded component
							formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.GetName(item.OptionalValidityPeriodAbsolute.Time), global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.GetValueText(item.OptionalValidityPeriodAbsolute.Time));
							global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.FormatIE(item.OptionalValidityPeriodAbsolute.Time, formatData, context);
							formatData.EndIE();
							
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalValidityPeriodRelative != null ) {
							var text = string.Empty;
							if (item.OptionalValidityPeriodRelative.VALIDITY <= 143) {
							  text = string.Format(@"{0} '{1} mins'", item.OptionalValidityPeriodRelative.VALIDITY, (item.OptionalValidityPeriodRelative.VALIDITY + 1) * 5);
							} else if (item.OptionalValidityPeriodRelative.VALIDITY >= 144 && item.OptionalValidityPeriodRelative.VALIDITY <= 167 && (item.OptionalValidityPeriodRelative.VALIDITY - 143) % 2 == 0){
							  text = string.Format(@"{0} '{1} hours'", item.OptionalValidityPeriodRelative.VALIDITY, (item.OptionalValidityPeriodRelative.VALIDITY - 143) / 2 + 12 );
							} else if (item.OptionalValidityPeriodRelative.VALIDITY >= 144 && item.OptionalValidityPeriodRelative.VALIDITY <= 167 && (item.OptionalValidityPeriodRelative.VALIDITY - 143) % 2 == 1){
							  text = string.Format(@"{0} '{1} and a half hours'", item.OptionalValidityPeriodRelative.VALIDITY, (item.OptionalValidityPeriodRelative.VALIDITY - 143) / 2 + 12 );
							} else if (item.OptionalValidityPeriodRelative.VALIDITY >= 168 && item.OptionalValidityPeriodRelative.VALIDITY <= 196) {
							  text = string.Format(@"{0} '{1} days'", item.OptionalValidityPeriodRelative.VALIDITY, item.OptionalValidityPeriodRelative.VALIDITY - 166 );
							} else if (item.OptionalValidityPeriodRelative.VALIDITY >= 197 && item.OptionalValidityPeriodRelative.VALIDITY <= 244) {
							  text = string.Format(@"{0} '{1} weeks'", item.OptionalValidityPeriodRelative.VALIDITY, item.OptionalValidityPeriodRelative.VALIDITY - 192 );
							} else if (item.OptionalValidityPeriodRelative.VALIDITY == 245) {
							  text = string.Format(@"{0} 'indefinite'", item.OptionalValidityPeriodRelative.VALIDITY);
							} else if (item.OptionalValidityPeriodRelative.VALIDITY == 246) {
							  text = string.Format(@"{0} 'SIM storage duration'", item.OptionalValidityPeriodRelative.VALIDITY);
							} else if (item.OptionalValidityPeriodRelative.VALIDITY == 247) {
							  text = string.Format(@"{0} 'Network specified storage'", item.OptionalValidityPeriodRelative.VALIDITY);
							} else if (item.OptionalValidityPeriodRelative.VALIDITY == 248) {
							  text = string.Format(@"{0} 'User equipment specific duration'", item.OptionalValidityPeriodRelative.VALIDITY);
							} else {
							  text = string.Format(@"{0} : reserved value", item.OptionalValidityPeriodRelative.VALIDITY);
							}
							formatData.AddField("VALIDITY", text); // Ranged Value Formatting
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalDeferredDeliveryTimeAbsolute != null ) {
							// embedded component
							formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.GetName(item.OptionalDeferredDeliveryTimeAbsolute.Time), global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.GetValueText(item.OptionalDeferredDeliveryTimeAbsolute.Time));
							global::NORRIRA.Decoder.Text.Cdma.IeBCD_UTC_Time.FormatIE(item.OptionalDeferredDeliveryTimeAbsolute.Time, formatData, context);
							formatData.EndIE();
							
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalDeferredDeliveryTimeRelative != null ) {
							var text = string.Empty;
							if (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME <= 143) {
							  text = string.Format(@"{0} '{1} mins'", item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME, (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME + 1) * 5);
							} else if (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME >= 144 && item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME <= 167 && (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME - 143) % 2 == 0){
							  text = string.Format(@"{0} '{1} hours'", item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME, (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME - 143) / 2 + 12 );
							} else if (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME >= 144 && item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME <= 167 && (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME - 143) % 2 == 1){
							  text = string.Format(@"{0} '{1} and a half hours'", item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME, (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME - 143) / 2 + 12 );
							} else if (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME >= 168 && item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME <= 196) {
							  text = string.Format(@"{0} '{1} days'", item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME, item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME - 166 );
							} else if (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME >= 197 && item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME <= 244) {
							  text = string.Format(@"{0} '{1} weeks'", item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME, item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME - 192 );
							} else if (item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME == 247) {
							  text = string.Format(@"{0} 'Network specified storage'", item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME);
							} else {
							  text = string.Format(@"{0} : reserved value", item.OptionalDeferredDeliveryTimeRelative.DELIVERY_TIME);
							}
							formatData.AddField("DELIVERY_TIME", text); // Ranged Value Formatting
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalPriorityIndicator != null ) {
							formatData.AddField("PRIORITY", string.Format("{0} '{1}'", item.OptionalPriorityIndicator.PRIORITY, global::NORRIRA.Decoder.Text.Cdma.Tables.PRIORITYTable.Lookup(item.OptionalPriorityIndicator.PRIORITY))); // TABLE
							formatData.AddField("RESERVED", item.OptionalPriorityIndicator.RESERVED);
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalPrivacyIndicator != null ) {
							formatData.AddField("PRIVACY", string.Format("{0} '{1}'", item.OptionalPrivacyIndicator.PRIVACY, global::NORRIRA.Decoder.Text.Cdma.Tables.PRIVACYTable.Lookup(item.OptionalPrivacyIndicator.PRIVACY))); // TABLE
							formatData.AddField("RESERVED", item.OptionalPrivacyIndicator.RESERVED);
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalReplyOption != null ) {
							formatData.AddField("USER_ACK_REQ", item.OptionalReplyOption.USER_ACK_REQ);
							formatData.AddField("DAK_REQ", item.OptionalReplyOption.DAK_REQ);
							formatData.AddField("READ_ACK_REQ", item.OptionalReplyOption.READ_ACK_REQ);
							formatData.AddField("RESERVED", item.OptionalReplyOption.RESERVED);
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalNumberofMessages != null ) {
							formatData.AddField("MESSAGE_CT_HIGH", string.Format(@"{0} (voice message count '{1}')", item.OptionalNumberofMessages.MESSAGE_CT, item.OptionalNumberofMessages.MESSAGE_CT_, item.OptionalNumberofMessages.MESSAGE_CT, item.OptionalNumberofMessages.MESSAGE_CT_)); // Ranged Value Formatting
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalAlertonMessageDelivery != null ) {
							formatData.AddField("ALERT_PRIORITY", string.Format("{0} '{1}'", item.OptionalAlertonMessageDelivery.ALERT_PRIORITY, global::NORRIRA.Decoder.Text.Cdma.Tables.ALERT_PRIORITYTable.Lookup(item.OptionalAlertonMessageDelivery.ALERT_PRIORITY))); // TABLE
							formatData.AddField("RESERVED", item.OptionalAlertonMessageDelivery.RESERVED);
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalLanguageIndicator != null ) {
							formatData.AddField("LANGUAGE", string.Format("{0} '{1}'", item.OptionalLanguageIndicator.LANGUAGE, global::NORRIRA.Decoder.Text.Cdma.Tables.LANGUAGETable.Lookup(item.OptionalLanguageIndicator.LANGUAGE))); // TABLE
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalCallBackNumber != null ) {
							var text = string.Empty;
							if( item.OptionalCallBackNumber.DIGIT_MODE == 0 ){
							text = string.Format(@"{0} : 4-bit DTMF '(0)'", item.OptionalCallBackNumber.DIGIT_MODE); // NORRIRA Conditional Expression
							}
							else {
							text = string.Format(@"{0} : 8-bit '(1)'", item.OptionalCallBackNumber.DIGIT_MODE); // NORRIRA Conditional Expression
							}
							formatData.AddField("DIGIT_MODE", text); // CondExprType.Conditional
							if( item.OptionalCallBackNumber.OptionalINCL_DIGIT_MODE != null ) {
								formatData.AddField("NUMBER_TYPE", item.OptionalCallBackNumber.OptionalINCL_DIGIT_MODE.NUMBER_TYPE);
								formatData.AddField("NUMBER_PLAN", item.OptionalCallBackNumber.OptionalINCL_DIGIT_MODE.NUMBER_PLAN);
							}
							formatData.AddField("NUM_FIELDS", item.OptionalCallBackNumber.NUM_FIELDS);
							// embedded component
							formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeCHARi_Array.GetName(item.OptionalCallBackNumber.CHARi), global::NORRIRA.Decoder.Text.Cdma.IeCHARi_Array.GetValueText(item.OptionalCallBackNumber.CHARi));
							global::NORRIRA.Decoder.Text.Cdma.IeCHARi_Array.FormatIE(item.OptionalCallBackNumber.CHARi, formatData, context);
							formatData.EndIE();
							
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalMessageDisplayMode != null ) {
							formatData.AddField("MSG_DISPLAY_MODE", string.Format("{0} '{1}'", item.OptionalMessageDisplayMode.MSG_DISPLAY_MODE, global::NORRIRA.Decoder.Text.Cdma.Tables.MSG_DISPLAY_MODETable.Lookup(item.OptionalMessageDisplayMode.MSG_DISPLAY_MODE))); // TABLE
							formatData.AddField("RESERVED", item.OptionalMessageDisplayMode.RESERVED);
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalMultipleEncodingUserData != null ) {
							formatData.AddField("MSG_ENCODING", string.Format("{0} '{1}'", item.OptionalMultipleEncodingUserData.MSG_ENCODING, global::NORRIRA.Decoder.Text.Cdma.Tables.MSG_ENCODINGTable.Lookup(item.OptionalMultipleEncodingUserData.MSG_ENCODING))); // TABLE
							formatData.AddField("NUM_FIELDS", item.OptionalMultipleEncodingUserData.NUM_FIELDS);
							// embedded component
							formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeSMS_DataEncoding.GetName(item.OptionalMultipleEncodingUserData.SMS), global::NORRIRA.Decoder.Text.Cdma.IeSMS_DataEncoding.GetValueText(item.OptionalMultipleEncodingUserData.SMS));
							global::NORRIRA.Decoder.Text.Cdma.IeSMS_DataEncoding.FormatIE(item.OptionalMultipleEncodingUserData.SMS, formatData, context);
							formatData.EndIE();
							
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalMessageDepositIndex != null ) {
							formatData.AddField("MESSAGE_DEPOSIT_INDEX", item.OptionalMessageDepositIndex.MESSAGE_DEPOSIT_INDEX);
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalServiceCategoryProgramData != null ) {
							formatData.AddField("MSG_ENCODING", string.Format("{0} '{1}'", item.OptionalServiceCategoryProgramData.MSG_ENCODING, global::NORRIRA.Decoder.Text.Cdma.Tables.MSG_ENCODINGTable.Lookup(item.OptionalServiceCategoryProgramData.MSG_ENCODING))); // TABLE
							var parent_2 = string.Empty;
							if( item.OptionalServiceCategoryProgramData.Content != null ) {
								formatData.BeginArray("Content", string.Empty); // PROPERTY
								foreach( var item_2 in item.OptionalServiceCategoryProgramData.Content ) {
									// field definition
									formatData.BeginArrayItem(parent_2);
									// property definition
									formatData.AddField("OPERATION_CODE", string.Format("{0} '{1}'", item_2.OPERATION_CODE, global::NORRIRA.Decoder.Text.Cdma.Tables.OPERATION_CODETable.Lookup(item_2.OPERATION_CODE)));
									formatData.AddField("CATEGORY", string.Format("{0} '{1}'", item_2.CATEGORY, global::NORRIRA.Decoder.Text.Cdma.Tables.CATEGORYTable.Lookup(item_2.CATEGORY)));
									formatData.AddField("LANGUAGE", string.Format("{0} '{1}'", item_2.LANGUAGE, global::NORRIRA.Decoder.Text.Cdma.Tables.LANGUAGETable.Lookup(item_2.LANGUAGE)));
									formatData.AddField("MAX_MESSAGES", item_2.MAX_MESSAGES);
									formatData.AddField("ALERT_OPTION", string.Format("{0} '{1}'", item_2.ALERT_OPTION, global::NORRIRA.Decoder.Text.Cdma.Tables.ALERT_OPTIONTable.Lookup(item_2.ALERT_OPTION)));
									formatData.AddField("NUM_FIELDS", item_2.NUM_FIELDS);
									var parent_3 = string.Empty;
									if( item_2.NUM_FIELDS_ARRAY != null ) {
										formatData.BeginArray("NUM_FIELDS_ARRAY", string.Empty); // TENSTEMS_NONTAGGED_GROUP
										foreach( var item_3 in item_2.NUM_FIELDS_ARRAY ) {
											// field definition
											parent_3 = string.Format("NUM_FIELDS_ARRAY_{0}", item_3); // TENSTEMS_NONTAGGED_GROUP
											formatData.BeginArrayItem(parent_3);
											// no properties defined.
											formatData.EndArrayItem();
										}
										formatData.EndArray();
									}
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalServiceCategoryProgramResults != null ) {
							var parent_2 = string.Empty;
							if( item.OptionalServiceCategoryProgramResults.Content != null ) {
								formatData.BeginArray("Content", string.Empty); // PROPERTY
								foreach( var item_2 in item.OptionalServiceCategoryProgramResults.Content ) {
									// field definition
									formatData.BeginArrayItem(parent_2);
									// property definition
									formatData.AddField("CATEGORY", string.Format("{0} '{1}'", item_2.CATEGORY, global::NORRIRA.Decoder.Text.Cdma.Tables.CATEGORYTable.Lookup(item_2.CATEGORY)));
									formatData.AddField("CATEGORY_RESULT", string.Format("{0} '{1}'", item_2.CATEGORY_RESULT, global::NORRIRA.Decoder.Text.Cdma.Tables.CATEGORY_RESULTTable.Lookup(item_2.CATEGORY_RESULT)));
									formatData.AddField("RESERVED", item_2.RESERVED);
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						} // TENSTEMS_NONTAGGED_GROUP
						
						if( item.OptionalMessageStatus != null ) {
							formatData.AddField("ERROR_CLASS", string.Format("{0} '{1}'", item.OptionalMessageStatus.ERROR_CLASS, global::NORRIRA.Decoder.Text.Cdma.Tables.ERROR_CLASSTable.Lookup(item.OptionalMessageStatus.ERROR_CLASS))); // TABLE
							var text = string.Empty;
							if (item.OptionalMessageStatus.ERROR_CLASS == 0) {
							  text = string.Format(@"{0} '{1}'", item.OptionalMessageStatus.MSG_STATUS_CODE, global::NORRIRA.Decoder.Text.Cdma.Tables.MSG_STATUS_CODE_00Table.Lookup(item.OptionalMessageStatus.MSG_STATUS_CODE) );
							} else if (item.OptionalMessageStatus.ERROR_CLASS == 2) {
							  text = string.Format(@"{0} '{1}'", item.OptionalMessageStatus.MSG_STATUS_CODE, global::NORRIRA.Decoder.Text.Cdma.Tables.MSG_STATUS_CODE_10Table.Lookup(item.OptionalMessageStatus.MSG_STATUS_CODE) );
							} else if (item.OptionalMessageStatus.ERROR_CLASS == 3) {
							  text = string.Format(@"{0} '{1}'", item.OptionalMessageStatus.MSG_STATUS_CODE, global::NORRIRA.Decoder.Text.Cdma.Tables.MSG_STATUS_CODE_11Table.Lookup(item.OptionalMessageStatus.MSG_STATUS_CODE) );
							} else {
							  text = string.Format(@"{0} : reserved value", item.OptionalMessageStatus.MSG_STATUS_CODE);
							}
							formatData.AddField("MSG_STATUS_CODE", text); // Ranged Value Formatting
						} // TENSTEMS_NONTAGGED_GROUP
						
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				} // PROPERTY
			}
		}

		/// <summary>
		/// Gets value text for the IE.
		/// </summary>
		/// <param name="ie">The IE being acted on.</param>
		/// <returns>System.String.</returns>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeBearerData ie) {
			unchecked {
				return string.Empty;
			}
		}

		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE being acted on.</param>
		/// <returns>System.String.</returns>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeBearerData ie) {
			unchecked {
				return @"Bearer Data";
			}
		}
	}
}
