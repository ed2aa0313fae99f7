using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconGuPowerControlTPCInd)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("GU Power Control TPC Data")]
    public static class HiSiliconGuPowerControlTPCInd
    {
        /// <summary>
        /// Format the HiSilicon GU Power Control TPC Data into the supplied format data
        /// </summary>
        /// <param name="message">The HiSilicon GU Power Control TPC Data to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlTPCInd message, 
                                          FormatData formatData, 
                                          TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo msgFormatter = TextUtility.GetFormatMessageMethod(message.GetType().Name, Assembly.GetExecutingAssembly());
                if (msgFormatter != null)
                {
                    msgFormatter.Invoke(null, new object[]{ message, formatData, context });
                }
                formatData.AddField("Carrier Number", message.CarrierNum);
                string emptyString = string.Empty;
                if (message.PowerControlTPC != null)
                {
                    formatData.BeginArray("Power Control TPC", emptyString);
                    foreach (var powerControlTpc in message.PowerControlTPC)
                    {
                        formatData.BeginArrayItem(emptyString);

                        formatData.BeginIE(IePowerControlTPCContents.GetName(powerControlTpc), IePowerControlTPCContents.GetValueText(powerControlTpc));
                        IePowerControlTPCContents.FormatIE(powerControlTpc, formatData, context);
                        formatData.EndIE();

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format the supplied message
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Format Data to be filled with formatted Message</param>
        /// <param name="context">Context of text decoder</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, 
                                         FormatData formatData, 
                                         TextDecoderContext context)
        {
            bool bIsDecoded = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlTPCInd msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlTPCInd;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                bIsDecoded = true;
            }

            return bIsDecoded;
        }
    }
}
