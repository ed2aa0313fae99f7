using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    #region GenClass ProtocolMessageGen

    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34648)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Idle Mode WCDMA Known List")]
    public static class QualcommGsmIdleModeWcdmaKnownList
    {
        #region messageformatter
        /// <summary>
        /// Formatting of message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmIdleModeWcdmaKnownList message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method;
                method = TextUtility.GetFormatMessageMethod("MessageCommon", System.Reflection.Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("NumberofCellsinKnownList", message.CellCount);
                string localString;
                localString = string.Empty;
                if (message.WcmdaKnownListInfo_array != null)
                {
                    formatData.BeginArray("WcmdaKnownListInfo", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeWcmdaKnownListInfo item in message.WcmdaKnownListInfo_array)
                    {
                        formatData.BeginArrayItem(localString);
                        IeWcmdaKnownListInfo.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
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

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmIdleModeWcdmaKnownList convertedMessage;
            convertedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmIdleModeWcdmaKnownList;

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
