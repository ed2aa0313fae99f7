namespace NORRIRA.Decoder.Text.Internal
{
	using System;
	using System.Linq;
	using System.Reflection;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Text.Internal.Tables;

	/// <summary>
	/// Provides the functionality to decode and format <see cref="WimaxInternalProtocolReport"/> and respectively add them to
	/// <see cref="FormatData"/> object (formatData).
	/// </summary>
	[System.ComponentModel.DisplayName("Protocol Report (WIMAX)")]
	[MessageAttribute(MessageIdentity.WimaxInternalProtocolReport)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public static class WimaxInternalProtocolReport
	{
		/// <summary>
		/// Fills the format data based on the specified <see cref="WimaxInternalProtocolReport"/> object 
		/// (message) and adds the generated data to the <see cref="FormatData"/> object (formatData).
		/// </summary>
		private static void FormatMessage(Messages.Internal.WimaxInternalProtocolReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				formatData.AddField("Report Type" , string.Format("{0} - {1}", message.ReportType, WimaxReportTypeTableTable.Lookup(message.ReportType)));
				
				if (message.OptionalCONNECT != null)
				{
					formatData.BeginIE(Resources.ConnectIE, SharedUtility.IeDummyIE.GetValueText(message.OptionalCONNECT.Connect));
						SharedUtility.IeDummyIE.FormatIE(message.OptionalCONNECT.Connect, formatData, context);
                    formatData.EndIE();
				}
				
				if (message.OptionalDISCONNECT != null)
				{
					formatData.BeginIE(Resources.DisconnectIE, SharedUtility.IeDummyIE.GetValueText(message.OptionalDISCONNECT.Disconnect));
						SharedUtility.IeDummyIE.FormatIE(message.OptionalDISCONNECT.Disconnect, formatData, context);
                    formatData.EndIE();
				}
				
				MethodInfo customMethod = TextUtility.GetFormatMessageMethod(Resources.MessageName, Assembly.GetExecutingAssembly());
				if (customMethod != null)
                    customMethod.Invoke(null, new object[] { message, formatData, context });
			}
		}

		/// <summary>
		/// Calls the method <see cref="FormatMessage(Messages.Internal.WimaxInternalProtocolReport, FormatData, TextDecoderContext)"/>.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			Messages.Internal.WimaxInternalProtocolReport msg = message as Messages.Internal.WimaxInternalProtocolReport;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}		
	}
}
