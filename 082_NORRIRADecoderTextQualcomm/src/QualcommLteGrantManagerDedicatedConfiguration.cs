using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommLteGrantManagerDedicatedConfiguration)]
    [DisplayName("ML1 Grant Manager Dedicated Configuration")]
    public static class QualcommLteGrantManagerDedicatedConfiguration
    {
        #region Private Methods

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteGrantManagerDedicatedConfiguration message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(
                    Properties.Resources.TextDecoderMethodFormatMessage,
#pragma warning disable 618
                    Assembly.GetExecutingAssembly());
#pragma warning restore 618

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);

                if (message.OptionalVersion3 != null)
                {
                    IeGmDedicatedConfigVersion3.FormatIE(message.OptionalVersion3, formatData, context);
                }

                if (message.OptionalVersion4 != null)
                {
                    IeGmDedicatedConfigVersion4.FormatIE(message.OptionalVersion4, formatData, context);
                }
            }
        }

        #endregion


        #region Public Methods

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteGrantManagerDedicatedConfiguration;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }
}
