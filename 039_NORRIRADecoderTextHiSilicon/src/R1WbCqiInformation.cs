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
    [Message(MessageIdentity.R1WbCqiInformation)]
    [DisplayName("R1 WB CQI Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class R1WbCqiInformation
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.R1WbCqiInformation message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (addDetailsMethod != null)
                {
                    addDetailsMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(@"RANK1 Wideband CQI", message.Rank1WidebandCqi);
                formatData.AddField(@"SYSTEM_FRAME_NUMBER", message.Sfn);
                formatData.AddField(@"SUB_FRAME_NUMBER 0 - 4", message.SubFn);
            }

        }

        #endregion

        #region Format Dispatch

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool result = false;
            Messages.HiSilicon.R1WbCqiInformation hiSiliconR1WbCqiInformation = message as Messages.HiSilicon.R1WbCqiInformation;
            if (hiSiliconR1WbCqiInformation != null)
            {
                FormatMessage(hiSiliconR1WbCqiInformation, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
