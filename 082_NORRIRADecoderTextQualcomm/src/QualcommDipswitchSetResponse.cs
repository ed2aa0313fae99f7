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

    #region QualcommDipswitchSetResponse

    /// <summary>
    /// FormatMessage() for message QualcommDipswitchSetResponse.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommDipswitchSetResponse)]
    [DisplayName( "DIP Switch Set" )]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommDipswitchSetResponse
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDipswitchSetResponse message, FormatData formatData, TextDecoderContext context)
        {
            // Construct DecodedMessage.
            if (!message.TryDecodeMessage())
                return;

            // Find the method to format the current message version.
            MethodInfo formatMethod;
            switch (message.Version)
            {
                default:
                    formatMethod = TextUtility.GetFormatMessageMethod("QualcommDipswitchSetResponseV0", Assembly.GetExecutingAssembly());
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
            var theMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDipswitchSetResponse;
            if (theMessage == null)
                return false;

            FormatMessage(theMessage, formatData, context);
            return true;
        }
    }
    #endregion //QualcommDipswitchSetResponse
}
