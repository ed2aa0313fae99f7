using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// The interface to a set of static methods that logs a UasWlanControlEvent message in text format.
	/// </summary>
    [DisplayName("WLAN Control Event")]
    [NORRIRA.Decoder.Framework.Text.Message((MessageIdentity)55810)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UasWlanControlEvent
	{
		#region private NORRIRA.Decoder.Framework.Text.FormatMessage method

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.UasWlanControlEvent message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"Format", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context});
				}
				
                formatData.AddField(NORRIRA.Decoder.Text.BraneNia.Properties.Resources.UasWlanControlEvent_EventId, message.EventId);
                formatData.AddField(NORRIRA.Decoder.Text.BraneNia.Properties.Resources.UasWlanControlEvent_Response, message.Response);
                formatData.AddField(NORRIRA.Decoder.Text.BraneNia.Properties.Resources.UasWlanControlEvent_Reason, message.Reason);
			}
		}

		#endregion

		#region public NORRIRA.Decoder.Framework.Text.TryFormatMessage method

		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			
		bool formatted = false;
			
			NORRIRA.Decoder.Messages.BraneNia.UasWlanControlEvent tyUasWlanControlEvent =
				message as NORRIRA.Decoder.Messages.BraneNia.UasWlanControlEvent;
			if (tyUasWlanControlEvent != null)
			{
				FormatMessage(tyUasWlanControlEvent, formatData, context);
				formatted = true;
			}
			return formatted;
			
		}

		#endregion

	}
}
