using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGuHsdpaLinkStatisticsInd)]
    [DisplayName("HSDPA Link Statistics Data")]
    public static partial class HiSiliconGuHsdpaLinkStatisticsInd
    {
        #region IText members.

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaLinkStatisticsInd message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            var methodsToInvoke = TextUtility.GetFormatMessageMethod(RadioModuleName, Assembly.GetExecutingAssembly());
            if (methodsToInvoke != null)
            {
                methodsToInvoke.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("CarrierNum", message.CarrierNum);

            string value = string.Empty;
            if (message.HsdpaLinkStatistics != null)
            {
                formatData.BeginArray("HsdpaLinkStatistics", string.Empty);
                foreach (var hsdpaLinkStats in message.HsdpaLinkStatistics)
                {
                    formatData.BeginArrayItem(value);
                    formatData.BeginIE(IeHsdpaLinkStatisticsContents.GetName(hsdpaLinkStats), IeHsdpaLinkStatisticsContents.GetValueText(hsdpaLinkStats));
                    IeHsdpaLinkStatisticsContents.FormatIE(hsdpaLinkStats, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsdpaLinkStatisticsInd;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }

            return status;
        }

        #endregion
    }
}
