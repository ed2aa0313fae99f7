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
    [Message(MessageIdentity.HiSiliconEsmBearer8Modify)]
    [DisplayName("ESM Bearer 8 Modify")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconEsmBearer8Modify
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconEsmBearer8Modify message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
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
            Messages.HiSilicon.HiSiliconEsmBearer8Modify hiSiliconEsmBearer8Modify = message as Messages.HiSilicon.HiSiliconEsmBearer8Modify;
            if (hiSiliconEsmBearer8Modify != null)
            {
                FormatMessage(hiSiliconEsmBearer8Modify, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
