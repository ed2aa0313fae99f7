using System.Reflection;
using System.Text;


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

    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)33903)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Paging Data")]
    public static class QualcommGsmPagingData
    {
        #region messageformatter
        /// <summary>
        /// Formatting of message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmPagingData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method;
                method = TextUtility.GetFormatMessageMethod("MessageCommon", Assembly.GetExecutingAssembly()
                    );

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("PAGING_MULTIFRAME", message.PAGING_MULTIFRAME);
                formatData.AddField("PAGING_BLOCK_INDEX", message.PAGING_BLOCK_INDEX);
                formatData.AddField("PAGING_DATA_VALID", message.PAGING_DATA_VALID);
                formatData.AddField("ALL_PAGING_BLOCKS", message.ALL_PAGING_BLOCKS);
                formatData.AddField("PAGING_MODE", message.PAGING_MODE);
                formatData.AddField("CCCH_GROUP", message.CCCH_GROUP);
                formatData.AddField("PAGING_GROUP", message.PAGING_GROUP);
                formatData.AddField("PWR_AV_FREQ", message.PWR_AV_FREQ);
            }
        }

        #endregion messageformatter
        #region messageformatterinterface
        /// <summary>
        /// Formattig of Qualcomm GSM Paging Data
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnResult = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmPagingData convertedMessage;
            convertedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmPagingData;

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
