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
    [DisplayName("Analog FM Slot Statistics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommFMSlotStatistics)]
    public static class QualcommFMSlotStatistics
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommFMSlotStatistics message, FormatData formatData, TextDecoderContext context)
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
            var rc = false;

            if (message is Messages.Qualcomm.QualcommFMSlotStatistics)
            {
                FormatMessage((Messages.Qualcomm.QualcommFMSlotStatistics)message, formatData, context);

                rc = true;
            }

            return rc;
        }
    }
}
