using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconLockNetConfirmation)]
    [DisplayName("Lock Net Confirmation")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLockNetConfirmation
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconLockNetConfirmation message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconLockNetMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (addDetailsMethod != null)
                {
                    addDetailsMethod.Invoke(null, new object[] { message, formatData, context });
                }


            }
        }

        #endregion

        #region Format Dispatch

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool result = false;
            Messages.HiSilicon.HiSiliconLockNetConfirmation hiSiliconLockNetConfirmation = message as Messages.HiSilicon.HiSiliconLockNetConfirmation;
            if (hiSiliconLockNetConfirmation != null)
            {
                FormatMessage(hiSiliconLockNetConfirmation, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
