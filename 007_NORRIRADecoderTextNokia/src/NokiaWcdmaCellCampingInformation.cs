using System;
using System.Collections.Generic;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Nokia
{
	[Message(MessageIdentity.wcdmaCellCampingInformation)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("WCDMA Cell Camping Information")]
	public static class NokiaWcdmaCellCampingInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaCellCampingInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method15 = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaCellCampingInformation).Namespace, Assembly.GetExecutingAssembly());
				if (null != method15)
					method15.Invoke(null, new Object[] { message, formatData, context });
				formatData.AddField("S-Criteria Validity", String.Format("{0} ({1})", message.SCriteriaValidity, SCriteriaValidityTable.Lookup(message.SCriteriaValidity)));
				if (null != message.OptionalSCriteriaValid)
				{
					formatData.AddField("Ecno (dB)", String.Format("{0:0.0}", message.OptionalSCriteriaValid.Ecno_x2 / 2.0));
					formatData.AddField("QqualMin (dB)", message.OptionalSCriteriaValid.qQualMin);
					formatData.AddField("RSCP (dBm)", message.OptionalSCriteriaValid.Rscp);
					formatData.AddField("RxLev_min (dBm)", message.OptionalSCriteriaValid.RxLevMin);
					formatData.AddField("MaxAllowedUlTxPower (dBm)", message.OptionalSCriteriaValid.maxAllowedUlTxPower);
				}
				else
					formatData.AddField("UE_MaxPowerCapability", message.UeMaxPowerCapability);
				formatData.AddField("WCDMA Band", String.Format("{0}", NORRIRA.Decoder.Text.SharedUtility.Utility.FormatInvalidValue(message.WcdmaBand, (byte)0, "Unknown")));
				formatData.AddField("DL UARFCN", message.DlUarfcn);
				formatData.AddField("Primary Scrambling Code", message.PrimaryScramblingCode);
				if (null != message.OptionalCellId)
					formatData.AddField("Optional Cell Id", message.OptionalCellId);
				formatData.AddField("Cell Id Validity", String.Format("{0} ({1})", message.CellIdValidity, CellIdValidityTable.Lookup(message.CellIdValidity)));
				formatData.AddField("Access Barred List Validity", String.Format("{0} ({1})", message.AccessBarredListValidity, AccessBarredListValidityTable.Lookup(message.AccessBarredListValidity)));
				if (null != message.OptionalAccessClassBarredStatus)
				{
					formatData.BeginArray("Access Class Barred Status", String.Empty);
					foreach (Byte accessclassbarredstatus in message.OptionalAccessClassBarredStatus)
					{
						String cap331 = String.Format("{0}", AccessClassBarredStatusTable.Lookup(accessclassbarredstatus));
						formatData.BeginArrayItem(cap331);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("Barred Status", String.Format("{0} ({1})", message.BarredStatus, BarredStatusTable.Lookup(message.BarredStatus)));
				formatData.AddField("PLMN Validity", String.Format("{0} ({1})", message.PlmnValidity, PlmnValidityTable.Lookup(message.PlmnValidity)));
				if (null != message.OptionalPlmnIdentity)
				{
					formatData.BeginIE(IeNokiaPlmnIdentity.GetName(message.OptionalPlmnIdentity), IeNokiaPlmnIdentity.GetValueText(message.OptionalPlmnIdentity));
					IeNokiaPlmnIdentity.FormatIE(message.OptionalPlmnIdentity, formatData, context);
					formatData.EndIE();
				}
				formatData.AddField("Search Type", String.Format("{0} ({1})", message.SearchType, SearchTypeTable.Lookup(message.SearchType)));
				formatData.AddField("Cell Status", String.Format("{0} ({1})", message.CellStatus, CellStatusTable.Lookup(message.CellStatus)));
				formatData.AddField("Failure Cause", String.Format("{0} ({1})", message.FailureCause, WcdmaCellCampingInformationFailureCauseTable.Lookup(message.FailureCause)));
			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean isKnownMessage = false;
			var nokiaMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaCellCampingInformation;
			if (null != nokiaMessage)
			{
				FormatMessage(nokiaMessage, formatData, context);
				isKnownMessage = true;
			}
			return isKnownMessage;
		}
	}
}
