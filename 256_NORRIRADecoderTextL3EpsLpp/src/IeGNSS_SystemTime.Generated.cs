namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Provides extension methods for <see cref="GNSS_SystemTime"/> IE.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_SystemTime
    {
        /// <summary>
        /// Formats the IE to the supplied format data.
        /// </summary>
        /// <param name="ie">The instance to be extended.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SystemTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss_TimeID", IeGNSS_ID.GetValueText(ie.gnss_TimeID));
			IeGNSS_ID.FormatIE(ie.gnss_TimeID, formatData, context);
			formatData.EndIE();
			formatData.AddField("gnss_DayNumber", ie.gnss_DayNumber);
			
			formatData.AddField("gnss_TimeOfDay", ie.gnss_TimeOfDay);
			if (ie.Optionalgnss_TimeOfDayFrac_msec != null)
				formatData.AddField("gnss_TimeOfDayFrac-msec", ie.Optionalgnss_TimeOfDayFrac_msec);
			
			if (ie.OptionalnotificationOfLeapSecond != null)
			{
				var compositeValue = new StringBuilder();
				if (ie.OptionalnotificationOfLeapSecond._BitStringArray_notificationOfLeapSecond != null)
				{
					foreach (var item in ie.OptionalnotificationOfLeapSecond._BitStringArray_notificationOfLeapSecond)
					{
						compositeValue.Append(string.Format("{0}", item));
					}
				}
				var valueString = compositeValue.ToString();
				
				
				if (ie.OptionalnotificationOfLeapSecond._BitStringArray_notificationOfLeapSecond != null)
				{
					formatData.BeginArray("notificationOfLeapSecond", valueString);
					foreach (var item in ie.OptionalnotificationOfLeapSecond._BitStringArray_notificationOfLeapSecond)
					{
						string arrayItemName = string.Format("{0}", item);
						formatData.BeginArrayItem(arrayItemName);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.Optionalgps_TOW_Assist != null)
			{
				formatData.BeginIE("gps_TOW_Assist", IeGPS_TOW_Assist.GetValueText(ie.Optionalgps_TOW_Assist));
				IeGPS_TOW_Assist.FormatIE(ie.Optionalgps_TOW_Assist, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalExtension != null)
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        /// <summary>
        /// Gets the IE's text value that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SystemTime ie)
        {
            string value = string.Empty;
            return value;
        }

        /// <summary>
        /// Gets the IE's name that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SystemTime ie)
        {
            return "gnss_SystemTime";
        }
    }
}
