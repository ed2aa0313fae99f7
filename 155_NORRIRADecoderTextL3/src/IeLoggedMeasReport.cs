using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeLoggedMeasReport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasReport ie, FormatData formatData, TextDecoderContext context)
        {
			#region absoluteTimeInfo
            System.Text.StringBuilder value = new System.Text.StringBuilder();
            if (ie._BitStringArray_absoluteTimeInfo != null)
            {
                foreach (byte tempValue in ie._BitStringArray_absoluteTimeInfo)
                {
                    value.Append(string.Format("{0}", tempValue));
                }
            }

            string itemValue = string.Empty;
            if (ie._BitStringArray_absoluteTimeInfo != null)
            {
                formatData.BeginArray("absoluteTimeInfo", value.ToString());
                foreach (byte tempValue in ie._BitStringArray_absoluteTimeInfo)
                {
                    itemValue = string.Format("{0}", tempValue);
                    formatData.BeginArrayItem(itemValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
			#endregion

			#region traceReference
            formatData.BeginIE("traceReference", ie.traceReference.GetValueText());
            ie.traceReference.FormatIE(formatData, context);
            formatData.EndIE();
			#endregion
			
			#region traceRecordingSession
            formatData.BeginIE("traceRecordingSession", ie.traceRecordingSession.GetValueText());
            ie.traceRecordingSession.FormatIE(formatData, context);
            formatData.EndIE();
			#endregion
			
			#region tce-Id
            formatData.BeginIE("tce-Id", ie.tce_Id.GetValueText());
            ie.tce_Id.FormatIE(formatData, context);
            formatData.EndIE();
			#endregion
			
			#region loggedMeasInfoList
            if (ie.OptionalloggedMeasInfoList != null)
            {
                formatData.BeginIE("loggedMeasInfoList", ie.OptionalloggedMeasInfoList.GetValueText());
                ie.OptionalloggedMeasInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }

			#endregion
			
			#region loggedMeasAvailable
            if (ie.OptionalloggedMeasAvailable != null)
            {
                formatData.BeginIE("loggedMeasAvailable: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalloggedMeasAvailable));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalloggedMeasAvailable, formatData, context);
                formatData.EndIE();
            }
			#endregion
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasReport ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasReport ie)
        {
            return "LoggedMeasReport";
        }
    }
}
