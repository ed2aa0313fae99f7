using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Text;
    using NORRIRA.DataModel;

    #region GenClass ProtocolMessageGen

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM L1 Serving Cell Info")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)33906)]
    public static class QualcommGsmL1ServingCellInfo
    {
        #region messageformatter
        /// <summary>
        /// Formatting of message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1ServingCellInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method;
                method = TextUtility.GetFormatMessageMethod("MessageCommon", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context })
;
                }

                formatData.BeginIE("Arfcn", IeQualcommArfcn.GetValueText(
                    message.Arfcn));
                IeQualcommArfcn.FormatIE(message.Arfcn, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("RxPwr", IeQ_Power_dBmDiv16.GetValueText(
                    message.RxPwr));
                IeQ_Power_dBmDiv16.FormatIE(message.RxPwr, formatData, context);
                formatData.EndIE();

                string localString;
                localString = string.Empty;
                if (message.TxLev <= 31)
                {
                    localString = string.Format("{0}", message.TxLev);
                }
                else
                {
                    localString = "Unknown";
                }
                formatData.AddField("TxLev", localString);

                localString = string.Empty;
                if (message.TimingAdvance != 255)
                {
                    localString = string.Format("{0}", message.TimingAdvance);
                }
                else
                {
                    localString = "Unknown";
                }
                formatData.AddField("TimingAdvance", localString);

                localString = string.Empty;
                if (message.Dtx == 1)
                {
                    localString = "DTX NO TRANSMISSION";
                }
                else if (message.Dtx == 0)
                {
                    localString = "SPEECH FRAME";
                }
                else
                {
                    localString = "Unknown";
                }
                formatData.AddField("DTX", localString);
            }
        }

        #endregion messageformatter

        #region messageformatterinterface
        /// <summary>
        /// Formatting of Qualcomm GSM L1 Serving Cell Info
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnResult = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1ServingCellInfo convertedMessage =
                message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmL1ServingCellInfo;

            if (convertedMessage != null)
            {
                FormatMessage(convertedMessage, formatData, context);
                returnResult = true;
            }

            return returnResult;
        }

        #endregion messageformatterinterface
    }

    #endregion GenClass ProtocolMessageGen
}
