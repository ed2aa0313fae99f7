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
    [Message(MessageIdentity.HiSiliconLteMeasurementInformationCa)]
    [DisplayName("Measurement Information CA")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLteMeasurementInformationCa
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconLteMeasurementInformationCa message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (addDetailsMethod != null)
                {
                    addDetailsMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeMeasurementInformationCa.FormatIE(message.MeasurementInformationCa, formatData, context);
            }
        }

        #endregion

        #region Format Dispatch

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool result = false;
            Messages.HiSilicon.HiSiliconLteMeasurementInformationCa hiSiliconLteMeasurementInformationCa = message as Messages.HiSilicon.HiSiliconLteMeasurementInformationCa;
            if (hiSiliconLteMeasurementInformationCa != null)
            {
                FormatMessage(hiSiliconLteMeasurementInformationCa, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
