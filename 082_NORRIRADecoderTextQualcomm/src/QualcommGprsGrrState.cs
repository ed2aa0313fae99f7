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

    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34554)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPRS GRR State")]
    public static class QualcommGprsGrrState
    {
        #region messageformatter
        /// <summary>
        /// Formatting of message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsGrrState message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method;
                method = TextUtility.GetFormatMessageMethod("MessageCommon", System.Reflection.Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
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

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsGrrState convertedMessage =
                message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsGrrState;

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
