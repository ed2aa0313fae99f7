using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.QualcommAnalogForwardChannelSignaling)]
    [DisplayName("Undecoded analog forward channel signalling message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommAnalogForwardChannelSignaling
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommAnalogForwardChannelSignaling message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Call FormatMessage for base class.
                MethodInfo formatAimMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (null != formatAimMessageMethod)
                {
                    formatAimMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            if (message is Messages.Qualcomm.QualcommAnalogForwardChannelSignaling)
            {
                FormatMessage((Messages.Qualcomm.QualcommAnalogForwardChannelSignaling)message, formatData, context);

                result = true;
            }

            return result;
        }
    }
}
