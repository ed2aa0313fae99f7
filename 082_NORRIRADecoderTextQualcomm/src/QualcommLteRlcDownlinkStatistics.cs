using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text decode methods for request __MESSAGE_NAME(RLC DL Statistics)__
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC DL Statistics")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_Rlc_Dl_Statistics_Id)]
    public static class QualcommLteRlcDownlinkStatistics
    {
        #region Methods
        #region FormatMessage
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcDownlinkStatistics message, FormatData formatData, TextDecoderContext context)
        {
            #region FormatMessage Incomplete
            #region WIRESHARK
            if (message.TryDecodeMessage() == true)
            {
                #region Custom Text Handler
                MethodInfo customTextHandler = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customTextHandler != null)
                {
                    customTextHandler.Invoke(null, new object[] { message, formatData, context });
                }
                #endregion


                #region Method
                IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);
                #endregion Method
            }
            #endregion WIRESHARK
            #endregion FormatMessage Incomplete
        }
        #endregion
        #region FormatMessage

        /// <summary>
        /// Formats a message to text for readable data. 
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            var msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcDownlinkStatistics;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                success = true;
            }
            return success;
        }
        #endregion

        #endregion
    }
}
