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
    [Message(MessageIdentity.HiSiliconLteTimingAdvanceInformationCa)]
    [DisplayName("Timing Advance Information CA")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLteTimingAdvanceInformationCa
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconLteTimingAdvanceInformationCa message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (addDetailsMethod != null)
                {
                    addDetailsMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeTAInformationCa.FormatIE(message.TAInformationCa, formatData, context);
            }
        }

        #endregion

        #region Format Dispatch

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool result = false;
            Messages.HiSilicon.HiSiliconLteTimingAdvanceInformationCa hiSiliconLteTimingAdvanceInformationCa = message as Messages.HiSilicon.HiSiliconLteTimingAdvanceInformationCa;
            if (hiSiliconLteTimingAdvanceInformationCa != null)
            {
                FormatMessage(hiSiliconLteTimingAdvanceInformationCa, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
