using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region QualcommTemporalAnalyzerParametersResponse

    /// <summary>
    /// FormatMessage() for message QualcommTemporalAnalyzerParametersResponse.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommTemporalAnalyzerParametersResponse)]
    [DisplayName( "Temporal Analyzer Parameters" )]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommTemporalAnalyzerParametersResponse
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTemporalAnalyzerParametersResponse message, FormatData formatData, TextDecoderContext context)
        {
            // Construct DecodedMessage.
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("QualcommTemporalAnalyzerParametersResponseV2", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
                return;
            }

            // Find the method to format the current message version.
            MethodInfo formatMethod;
            switch (message.Version)
            {
                default:
                    formatMethod = TextUtility.GetFormatMessageMethod("QualcommTemporalAnalyzerParametersResponseV1", Assembly.GetExecutingAssembly());
                    break;
            }

            // Invoke the format method if found.
            if (formatMethod != null)
                formatMethod.Invoke(null, new object[] { message, formatData, context });
        }

        /// <summary>
        /// Called by reflection from NORRIRA.Decoder.Text.Master.*.cs.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var theMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTemporalAnalyzerParametersResponse;
            if (theMessage == null)
                return false;

            FormatMessage(theMessage, formatData, context);
            return true;
        }
    }
    #endregion //QualcommTemporalAnalyzerParametersResponse
}
