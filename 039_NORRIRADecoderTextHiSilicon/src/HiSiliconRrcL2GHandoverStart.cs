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
    [Message(MessageIdentity.HiSiliconRrcL2GHandoverStart)]
    [DisplayName("RRC LTE To GERAN Handover Start")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcL2GHandoverStart
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconRrcL2GHandoverStart message, FormatData formatData, TextDecoderContext context)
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
            Messages.HiSilicon.HiSiliconRrcL2GHandoverStart hiSiliconRrcL2GHandoverStart = message as Messages.HiSilicon.HiSiliconRrcL2GHandoverStart;
            if (hiSiliconRrcL2GHandoverStart != null)
            {
                FormatMessage(hiSiliconRrcL2GHandoverStart, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
