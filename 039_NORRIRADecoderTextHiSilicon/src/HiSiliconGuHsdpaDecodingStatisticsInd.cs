using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Text Decoder for HSDPA Decoding Statistics Data
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.HiSiliconGuHsdpaDecodingStatisticsInd)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HSDPA Decoding Statistics Data")]
    public static class HiSiliconGuHsdpaDecodingStatisticsInd
    {
        #region Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaDecodingStatisticsInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] {message, formatData, context});
                formatData.AddField("CarrierNum", message.CarrierNum);
                string strName = string.Empty;
                if (message.HsdpaDecodingStatistics != null)
                {
                    formatData.BeginArray("HsdpaDecodingStatistics", string.Empty);
                    foreach (var element in message.HsdpaDecodingStatistics)
                    {
                        formatData.BeginArrayItem(strName);
                        formatData.BeginIE(IeHsdpaDecodingStatisticsContents.GetName(element), IeHsdpaDecodingStatisticsContents.GetValueText(element));
                        IeHsdpaDecodingStatisticsContents.FormatIE(element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaDecodingStatisticsInd typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaDecodingStatisticsInd;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
        #endregion
    }
}
