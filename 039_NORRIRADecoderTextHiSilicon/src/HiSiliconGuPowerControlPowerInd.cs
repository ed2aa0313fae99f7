#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    
    using Framework;
    using Framework.Text;
    
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity) 64803)]
    [DisplayName("GU Power Control Power Data")]
    public static class HiSiliconGuPowerControlPowerInd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlPowerInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo defaultFormatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconGuPowerControlPowerInd", Assembly.GetExecutingAssembly());
                if (defaultFormatMessageMethodInfo != null)
                {
                    defaultFormatMessageMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }

                {

                    formatData.BeginIE(DisplayNameUtility.GetDisplayNameText((object)message.TxPowerValue), IeHiSiliconFloat_32bit.GetValueText(message.TxPowerValue));
                     IeHiSiliconFloat_32bit.FormatIE(message.TxPowerValue, formatData, context);
                    formatData.EndIE();


                }

                formatData.AddField("Carrier Num", message.CarrierNum);
                if (message.PowerControlPower != null)
                {
                    formatData.BeginArray(" Power Control Power[] ", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IePowerControlPowerContents iePowerControlPowerContents in message.PowerControlPower)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IePowerControlPowerContents.GetName(iePowerControlPowerContents), IePowerControlPowerContents.GetValueText(iePowerControlPowerContents));
                         IePowerControlPowerContents.FormatIE(iePowerControlPowerContents, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlPowerInd hiSiliconGuPowerControlPowerInd = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlPowerInd;
            if (hiSiliconGuPowerControlPowerInd != null)
            {
                FormatMessage(hiSiliconGuPowerControlPowerInd, formatData, context);
                messageFormatted = true;
            }
            return messageFormatted;
        }
    }
}
