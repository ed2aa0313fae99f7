using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    #region GenClass ProtocolMessageGen

    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34550)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPRS Cell Options")]
    public static class QualcommGprsCellOptions
    {
        #region messageformatter
        /// <summary>
        /// Formatting of message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsCellOptions message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method;
                method = TextUtility.GetFormatMessageMethod("MessageCommon", System.Reflection.Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("ELTARIO", message.ELTARIO);
                formatData.AddField("T3168", message.T3168);
                formatData.AddField("T3192", message.T3192);
                formatData.AddField("DrxTimerMax", message.DrxTimerMax);
                formatData.AddField("AccessBurstType", message.AccessBurstType);
                formatData.AddField("ControlAckType", message.ControlAckType);
                formatData.AddField("BsCvMax", message.BsCvMax);
                formatData.AddField("Pan_Dec", message.PanDec);
                formatData.AddField("Pan_Inc", message.PanInc);
                formatData.AddField("Pan_Max", message.PanMax);
                formatData.AddField("BssPagingCoordination", message.BssPagingCoordination);
            }
        }

        #endregion messageformatter

        #region messageformatterinterface
        /// <summary>
        /// Formatting of message
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnResult = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsCellOptions convertedMessage;
            convertedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsCellOptions;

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
