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
    [Message(MessageIdentity.HiSiliconRrcW2LRedirectedSucceed)]
    [DisplayName("RRC UTRA To LTE Redirected Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcW2LRedirectedSucceed
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconRrcW2LRedirectedSucceed message, FormatData formatData, TextDecoderContext context)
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
            Messages.HiSilicon.HiSiliconRrcW2LRedirectedSucceed hiSiliconRrcW2LRedirectedSucceed = message as Messages.HiSilicon.HiSiliconRrcW2LRedirectedSucceed;
            if (hiSiliconRrcW2LRedirectedSucceed != null)
            {
                FormatMessage(hiSiliconRrcW2LRedirectedSucceed, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
