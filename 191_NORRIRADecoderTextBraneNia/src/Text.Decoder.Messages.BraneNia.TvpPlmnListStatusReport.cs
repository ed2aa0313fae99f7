namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Reflection;
	using System.ComponentModel;	
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	
	/// <summary>
	/// Decoder for <see cref="NORRIRA.Decoder.Messages.BraneNia.TvpPlmnListStatusReport"/>
	/// </summary>
	[DisplayName("MM PLMN List Status Report")]
	[Message(MessageIdentity.TVP_MM_PLMN_LIST_STATUS_REPORT)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TvpPlmnListStatusReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPlmnListStatusReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if(message.TryDecodeMessage()) {
				MethodInfo method = TextUtility.GetFormatMessageMethod("CasInformationReport", System.Reflection.Assembly.GetExecutingAssembly());
				if(method != null) {
					method.Invoke(null, new object[] { message, formatData, context });
				}
				string ieListItemFormat = string.Empty;

				if(message.Contents != null) {
					formatData.BeginArray("Contents", string.Empty);
					foreach(NORRIRA.Decoder.Messages.BraneNia.TvpPlmnListStatusReport.ContentsElement ieListItem in message.Contents) {
						formatData.BeginArrayItem(ieListItemFormat);
						if(ieListItem.OptionalFORBIDDENPLMN != null) {
							string subIeListItemFormat = string.Empty;
							if(ieListItem.OptionalFORBIDDENPLMN.OptionalForbiddenPlmnList != null) {
								formatData.BeginArray("Forbidden Plmn List", string.Empty);
								foreach(NORRIRA.Decoder.Messages.L3.IePlmnIdentity subIeListItem in ieListItem.OptionalFORBIDDENPLMN.OptionalForbiddenPlmnList) {
									formatData.BeginArrayItem(subIeListItemFormat);
									formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(subIeListItem), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(subIeListItem));
									NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(subIeListItem, formatData, context);
									formatData.EndIE();
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
							if(ieListItem.OptionalFORBIDDENPLMN.OptionalNoForbiddenPlmn != null) {
								formatData.BeginIE("No Forbidden PLMN", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ieListItem.OptionalFORBIDDENPLMN.OptionalNoForbiddenPlmn));
								NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ieListItem.OptionalFORBIDDENPLMN.OptionalNoForbiddenPlmn, formatData, context);
								formatData.EndIE();
							}
						}
						if(ieListItem.OptionalPREFERREDPLMN != null) {
							string subIeListItemFormat = string.Empty;
							if(ieListItem.OptionalPREFERREDPLMN.OptionalPreferredPlmnList != null) {
								formatData.BeginArray("Preferred Plmn List", string.Empty);
								foreach(NORRIRA.Decoder.Messages.BraneNia.TvpPlmnListStatusReport.ContentsElement.TagPREFERREDPLMN.PreferredPlmnListElement subIeListItem in ieListItem.OptionalPREFERREDPLMN.OptionalPreferredPlmnList) {
									formatData.BeginArrayItem(subIeListItemFormat);
									formatData.BeginIE(IeRATType.GetName(subIeListItem.ratType), IeRATType.GetValueText(subIeListItem.ratType));
									IeRATType.FormatIE(subIeListItem.ratType, formatData, context);
									formatData.EndIE();
									formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(subIeListItem.plmn), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(subIeListItem.plmn));
									NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(subIeListItem.plmn, formatData, context);
									formatData.EndIE();
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
							if(ieListItem.OptionalPREFERREDPLMN.OptionalNoPreferredPlmn != null) {
								formatData.BeginIE("No Preferred PLMN", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ieListItem.OptionalPREFERREDPLMN.OptionalNoPreferredPlmn));
								NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ieListItem.OptionalPREFERREDPLMN.OptionalNoPreferredPlmn, formatData, context);
								formatData.EndIE();
							}
						}
						if(ieListItem.OptionalEQUIVALENTPLMN != null) {
							string subIeListItemFormat = string.Empty;
							if(ieListItem.OptionalEQUIVALENTPLMN.OptionalEquivalentPlmnList != null) {
								formatData.BeginArray("Equivalent Plmn List", string.Empty);
								foreach(NORRIRA.Decoder.Messages.L3.IePlmnIdentity subIeListItem in ieListItem.OptionalEQUIVALENTPLMN.OptionalEquivalentPlmnList) {
									formatData.BeginArrayItem(subIeListItemFormat);
									formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(subIeListItem), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(subIeListItem));
									NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(subIeListItem, formatData, context);
									formatData.EndIE();
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
							if(ieListItem.OptionalEQUIVALENTPLMN.OptionalNoEqivalentPlmn != null) {
								formatData.BeginIE("No equivalent PLMN", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ieListItem.OptionalEQUIVALENTPLMN.OptionalNoEqivalentPlmn));
								NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ieListItem.OptionalEQUIVALENTPLMN.OptionalNoEqivalentPlmn, formatData, context);
								formatData.EndIE();
							}
						}
						if(ieListItem.OptionalHOMEPLMN != null) {
							if(ieListItem.OptionalHOMEPLMN.Optionalplmn != null) {
								formatData.BeginIE("Home PLMN", NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(ieListItem.OptionalHOMEPLMN.Optionalplmn));
								NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(ieListItem.OptionalHOMEPLMN.Optionalplmn, formatData, context);
								formatData.EndIE();
							}
							if(ieListItem.OptionalHOMEPLMN.OptionalPLMNinvalid != null) {
								formatData.BeginIE("PLMN invalid", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ieListItem.OptionalHOMEPLMN.OptionalPLMNinvalid));
								NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ieListItem.OptionalHOMEPLMN.OptionalPLMNinvalid, formatData, context);
								formatData.EndIE();
							}
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		/// <summary>
		/// The Message Attribute constructing Format Tree from the <see cref="NORRIRA.Decoder.Messages.BraneNia.TvpPlmnListStatusReport"/>.
		/// </summary>
		/// <param name="message">Decoded message</param>
		/// <param name="formatData">Format Data</param>
		/// <param name="context">The decoder context</param>
		/// <returns>True if message type is TvpPlmnListStatusReport</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpPlmnListStatusReport decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPlmnListStatusReport;
			if((null != decodedMessage)) {
				FormatMessage(decodedMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
