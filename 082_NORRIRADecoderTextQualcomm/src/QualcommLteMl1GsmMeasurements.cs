using System;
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
    /// Text decode methods for request __MESSAGE_NAME(ML1 GSM Measurements)__
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ML1 GSM Measurements")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_Ml1_Gsm_Measurements_Id)]
    public static class QualcommLteMl1GsmMeasurements
    {
        #region Methods
        #region FormatMessage
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1GsmMeasurements message, FormatData formatData, TextDecoderContext context)
        {
            #region FormatMessage Incomplete
            if (message.TryDecodeMessage() == true)
            {
                #region Custom Text Handler
                MethodInfo customTextHandler = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customTextHandler != null)
                {
                    customTextHandler.Invoke(null, new object[] { message, formatData, context });
                }
                #endregion

                #region Version
                formatData.AddField("Optional Version", message.Version);
                #endregion

                #region PRESENT
                formatData.AddField("Number of Subpackets", message.NumberSubpackets);
                #region FOREACH
                string constructSubpacketsText=string.Empty;
                if (message.Subpackets != null)
                {
                    formatData.BeginArray("Subpackets", string.Empty);
                    foreach (var item in message.Subpackets)
                    {
                        formatData.BeginArrayItem(constructSubpacketsText);
                        formatData.BeginIE(IeIdleModeLogSubpacketStructure.GetName(item), IeIdleModeLogSubpacketStructure.GetValueText(item));
                        IeIdleModeLogSubpacketStructure.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                #endregion
                #endregion
            }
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
            var msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1GsmMeasurements;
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
