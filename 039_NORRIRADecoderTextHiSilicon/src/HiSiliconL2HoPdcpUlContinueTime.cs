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
    [Message(MessageIdentity.HiSiliconL2HoPdcpUlContinueTime)]
    [DisplayName("L2 HO PDCP UL Continue Time")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconL2HoPdcpUlContinueTime
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconL2HoPdcpUlContinueTime message, FormatData formatData, TextDecoderContext context)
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
            Messages.HiSilicon.HiSiliconL2HoPdcpUlContinueTime hiSiliconL2HoPdcpUlContinueTime = message as Messages.HiSilicon.HiSiliconL2HoPdcpUlContinueTime;
            if (hiSiliconL2HoPdcpUlContinueTime != null)
            {
                FormatMessage(hiSiliconL2HoPdcpUlContinueTime, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
