using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(QuavilorMessageIdentities.GsmppLphyChannelQualityInfoMessage)]
    [DisplayName("LTE PHY Channel Quality Info Message")]
	public static class QuavilorLphyChannelQualityInfoMessage
	{
		#region Private Members
        /// <summary>
        ///  Format the message
        /// </summary>
        /// <param name="message">The DM object</param>
        /// <param name="formatData">The format data</param>
        /// <param name="context">The decoder context</param>
        private static void FormatMessage(Messages.Quavilor.QuavilorLphyChannelQualityInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = message.GetFormatMessageMethod(Assembly.GetExecutingAssembly());
    			// invoke this message's super type handler if it exists
                if (methodInfo != null)
                {
                       methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
    			formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
    			IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField("CINR0", string.Format("{0:#,##0.00} dB", message.Cinr0 / 100.0));
                formatData.AddField("CINR1", string.Format("{0:#,##0.00} dB", message.Cinr1 / 100.0));
                var metric0ValueTranslated = string.Empty;
                if (255 == message.CqiMetric0)
                {
                    metric0ValueTranslated = "not applicable/not available";
                }
                else
                {
                    metric0ValueTranslated = string.Format("{0}", message.CqiMetric0);
                }
                formatData.AddField("Metric 0 (CQI/RI)", metric0ValueTranslated);
                var metric1ValueTranslated = string.Empty;
                if (255 == message.CqiMetric1)
                {
                    metric1ValueTranslated = "not applicable/not available";
                }
                else
                {
                    metric1ValueTranslated = string.Format("{0}", message.CqiMetric1);
                }
                formatData.AddField("Metric 1 (CQI/RI)", metric1ValueTranslated);
                formatData.AddField("RI", message.Ri);
                var pmiValueTranslated = string.Empty;
                if (255 == message.Pmi)
                {
                    pmiValueTranslated = "not applicable/not available";
                }
                else
                {
                    pmiValueTranslated = string.Format("{0}", message.Pmi);
                }
                formatData.AddField("PMI", pmiValueTranslated);
                var bestPmiValueTranslated = string.Empty;
                if (255 == message.BestPmi)
                {
                    bestPmiValueTranslated = "not applicable/not available";
                }
                else
                {
                    bestPmiValueTranslated = string.Format("{0}", message.BestPmi);
                }
                formatData.AddField("Best PMI", bestPmiValueTranslated);
            }
		}
		#endregion
		#region Public Method
        /// <summary>
        /// Format the message object updating the FormatData using the context provided
        /// </summary>
        /// <param name="message">The message object</param>
        /// <param name="formatData">The FormatData object to update</param>
        /// <param name="context">The TextDecoder context object</param>
        /// <returns> Returns true on successfull message formattion.
        /// Returns false on failure message formattion. </returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
            bool handled = false;
			Messages.Quavilor.QuavilorLphyChannelQualityInfoMessage obj = message as Messages.Quavilor.QuavilorLphyChannelQualityInfoMessage;
			if (obj != null)
			{
				FormatMessage(obj, formatData, context);
				handled = true;
			}
			return handled;
		}
		#endregion
	}
}
