using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[DisplayName("CPICH Cell Search Report")]
	[MessageAttribute(MessageIdentity.TvpCpichCellSearchReport)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpCpichCellSearchReport
	{
		#region Message Formatting

		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCpichCellSearchReport message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
				return;

			MethodInfo methodInfo;
			string str;

			methodInfo = TextUtility.GetFormatMessageMethod(DecoderConstants.IECustomFormatMethodName, Assembly.GetExecutingAssembly());
			if (methodInfo != null)
				methodInfo.Invoke(null, new object[] { message, formatData, context }); // If custom code was found in this partial method, it will be called.

			formatData.AddField("IE ID", string.Format("{0} - {1}", message.IEI, NORRIRA.Decoder.Text.BraneNia.Tables.CpichCellSearchReportTypeTableTable.Lookup(message.IEI)));
			formatData.AddField("UARFCN", message.UARFCN);
			if (message.OptionalSC != null)
				formatData.AddField("SC", message.OptionalSC.sc);

			if (message.OptionalLEVEL != null)
			{
				formatData.BeginIE("Level", IeTvpWcdmaSignalStrength.GetValueText(message.OptionalLEVEL.CpichRscp));
				IeTvpWcdmaSignalStrength.FormatIE(message.OptionalLEVEL.CpichRscp, formatData, context);
				formatData.EndIE();

				str = string.Empty;
				if (message.OptionalLEVEL.CpichEcNo == sbyte.MinValue)
					str = "Not detected";
				else if (message.OptionalLEVEL.CpichEcNo > -25 && message.OptionalLEVEL.CpichEcNo <= 0)
					str = string.Format("Undefined (EcNo={0})", message.OptionalLEVEL.CpichEcNo);
				else if (message.OptionalLEVEL.CpichEcNo > 0 && message.OptionalLEVEL.CpichEcNo <= 50)
					str = string.Format("{0} dB (EcNo={0})", -24 + ((message.OptionalLEVEL.CpichEcNo - 1) * 0.5));
				else
					str = "Out of range";

				 formatData.AddField("EcNo", str);
			}

			if (message.OptionalcellSearchFailed != null)
			{
				formatData.BeginIE("CELL SEARCH FAILED", IeDummyIE.GetValueText(message.OptionalcellSearchFailed));
				IeDummyIE.FormatIE(message.OptionalcellSearchFailed, formatData, context);
				formatData.EndIE();
			}

			if (message.OptionalcellLost != null)
			{
				formatData.BeginIE("CELL LOST", IeDummyIE.GetValueText(message.OptionalcellLost));
				IeDummyIE.FormatIE(message.OptionalcellLost, formatData, context);
				formatData.EndIE();
			}

			if (message.OptionalcellSearchSuccessful != null)
			{
				formatData.BeginIE("CELL SEARCH SUCCESSFUL", IeDummyIE.GetValueText(message.OptionalcellSearchSuccessful));
				IeDummyIE.FormatIE(message.OptionalcellSearchSuccessful, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			NORRIRA.Decoder.Messages.BraneNia.TvpCpichCellSearchReport mesg = message as NORRIRA.Decoder.Messages.BraneNia.TvpCpichCellSearchReport;
			if (mesg != null)
			{
				FormatMessage(mesg, formatData, context);
				return true;
			}

			return false;
		}

		#endregion
	}
}
