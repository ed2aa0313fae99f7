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
    [Message(MessageIdentity.HiSiliconUePccpPchMeasurementInformation)]
    [DisplayName("TDS DT PCCPCH Measurement Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconUePccpPchMeasurementInformation
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconUePccpPchMeasurementInformation message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (addDetailsMethod != null)
                {
                    addDetailsMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IePccpchMeasurementInformation.FormatIE(message.PccpchMeasurementInformation, formatData, context);
            }
        }

        #endregion

        #region Format Dispatch

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool result = false;
            Messages.HiSilicon.HiSiliconUePccpPchMeasurementInformation hiSiliconUePccpPchMeasurementInformation = message as Messages.HiSilicon.HiSiliconUePccpPchMeasurementInformation;
            if (hiSiliconUePccpPchMeasurementInformation != null)
            {
                FormatMessage(hiSiliconUePccpPchMeasurementInformation, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
