using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm
{
	[DisplayName("CM State Info Response")]
	[MessageAttribute(MessageIdentity.QualcommCmStateInfoResponse)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommCmStateInfoResponse
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommCmStateInfoResponse message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Resource.QUALCOMM, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != (MethodInfo)null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				string empty = string.Empty;
				empty = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, QualcommCmOverallCallStateTable.Lookup(message.CallState));
				formatData.AddField(Resource.NORRIRA_CELLULAR_CM_OVERALL_CALL_STATE, empty);
				string empty3 = string.Empty;
				empty3 = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, QualcommCmOperatingModeTable.Lookup(message.OperatingMode));
				formatData.AddField(Resource.NORRIRA_CELLULAR_CM_OPERATING_MODE, empty3);
				string empty2 = string.Empty;
				empty2 = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, QualcommCmSystemModeTable.Lookup(message.SystemMode));
				formatData.AddField(Resource.NORRIRA_CELLULAR_CM_SYSTEM_MODE, empty2);
				string empty4 = string.Empty;
				empty4 = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, QualcommCmModePreferenceTable.Lookup(message.ModePreference));
				formatData.AddField(Resource.NORRIRA_CELLULAR_CM_MODE_PREFERENCES, empty4);
				string empty5 = string.Empty;
				empty5 = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, QualcommCmCurrentNetworkSelectionModeTable.Lookup(message.NetworkSelectionModePreference));
				formatData.AddField(Resource.NORRIRA_CELLULAR_CM_NETWORK_SELECTION_MODE_PREFERENCES, empty5);
				string empty6 = string.Empty;
				empty6 = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, QualcommCmServiceStatusTable.Lookup(message.ServiceStatus));
				formatData.AddField(Resource.NORRIRA_CELLULAR_CM_SERVICE_STATUS, empty6);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Qualcomm.QualcommCmStateInfoResponse qualcommCmStateInfoResponse = message as Messages.Qualcomm.QualcommCmStateInfoResponse;
			if (qualcommCmStateInfoResponse != null)
			{
				NORRIRA.Decoder.Text.Qualcomm.QualcommCmStateInfoResponse.FormatMessage(qualcommCmStateInfoResponse, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
