//******************************************************************
// Generated from NORRIRA EMPSL file.
//******************************************************************

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;

#region Metadata
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDD Configuration")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteTddConfiguration)]
    public static class QualcommLteTddConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteTddConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField("Version", message.Version);
                if(message.OptionalVersion1 != null)
                {
                    formatData.AddField("TDD subframe assignment", string.Format("{0:d}", message.OptionalVersion1.TddSubframeAssignment));
                    formatData.AddField("TDD special subframe pattern id", string.Format("{0:d}", message.OptionalVersion1.TddSpecialSubframePatterns));
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteTddConfiguration typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteTddConfiguration;
            if(typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
#endregion
}
