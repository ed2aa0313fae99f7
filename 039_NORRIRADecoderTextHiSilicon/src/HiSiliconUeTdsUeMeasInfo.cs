using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.Decoder.Messages.L3Eps;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Text Decoder for TDS DT UE Measurement Information
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.HiSiliconUeTdsUeMeasInfo)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDS DT UE Measurement Information")]
    public static class HiSiliconUeTdsUeMeasInfo
    {
        #region Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsUeMeasInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;
            MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] {message, formatData, context});
            string sStrTemp = string.Empty;
            sStrTemp = string.Format("{0}", ProStateTable.Lookup(message.ProState));
            formatData.AddField("ProState", sStrTemp, new object[] {});
            formatData.AddField("ulCellNum", message.ulCellNum);
            formatData.AddField("ulIfCampOnPrima", message.ulIfCampOnPrima);
            formatData.AddField("usSecondFreq", message.usSecondFreq);
            string name = string.Empty;
            if (message.astCellInfo != null)
            {
                formatData.BeginArray("astCellInfo", string.Empty);
                foreach (var element in message.astCellInfo)
                {
                    formatData.BeginArrayItem(name);
                    formatData.BeginIE(IeTdsOmMacMeasItemStru.GetName(element), IeTdsOmMacMeasItemStru.GetValueText(element));
                    IeTdsOmMacMeasItemStru.FormatIE(element, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsUeMeasInfo typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsUeMeasInfo;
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
