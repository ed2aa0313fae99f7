namespace NORRIRA.Decoder.Text.JalmeVik {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.JalmeVik;
    using NORRIRA.Decoder.Text.JalmeVik.Tables;
    using NORRIRA.IdentityRepository;
    using MessageBase = NORRIRA.DataModel.Message;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.JALMEVIK_CDMA_SIGNAL_STRENGTH)]
    [DisplayName("CDMA Signal Strength Change Report")]
    public static class JalmeVikCdmaSignalStrength {
        private static void FormatMessage(NORRIRA.Decoder.Messages.JalmeVik.JalmeVikCdmaSignalStrength message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("EnodeB::TdmpOutgoingCallInitiationTimeout", Assembly.GetExecutingAssembly());
            
                if (formatMessageMethod != null) {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                String itemString = String.Empty;
                if (message.CdmaRxPwr == 0x7fffffff)
                {
                    itemString = "n/a";
                }
                else
                {
                    itemString = String.Format("{0}",message.CdmaRxPwr);
                }
                String fieldName = "Cdma Rx Pwr <dBm>";
                formatData.AddField(fieldName, itemString);
                itemString = String.Empty;
                if (message.CdmaEcIo == 0x0cccccCc)
                {
                    itemString = "n/a";
                }
                else
                {
                    itemString = String.Format("{0}",message.CdmaEcIo);
                }
                fieldName = "Cdma EC/IO <0.1dB>";
                formatData.AddField(fieldName, itemString);
            }
        }

        public static Boolean FormatMessage(MessageBase message, FormatData formatData, TextDecoderContext context) {
            Boolean isMessageDecoded = false;
            if (message is NORRIRA.Decoder.Messages.JalmeVik.JalmeVikCdmaSignalStrength) {
                FormatMessage((NORRIRA.Decoder.Messages.JalmeVik.JalmeVikCdmaSignalStrength)message, formatData, context);
                isMessageDecoded = true;
            }
            return isMessageDecoded;
        }
    }
}
