using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// GSM Ue Radio Parameter CS TX Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("GSM Ue Radio Parameter CS TX Info")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuUeRadioParameterCsTxInd)]
    public static class GuUeRadioParameterCsTxInd
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.GuUeRadioParameterCsTxInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                {
                    formatData.AddField("TxPower", string.Format("{0}", message.TxPower));
                }
                {
                    formatData.AddField("Pcl", message.Pcl);
                }
                {
                    formatData.AddField("Ta", message.Ta);
                }
                {
                    formatData.AddField("Rev", message.Rev);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var rval = false;

            var theMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.GuUeRadioParameterCsTxInd;
            if (theMessage != null)
            {
                FormatMessage(theMessage, formatData, context);
                rval = true;
            }

            return rval;
        }
    }
}
