using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.EvdoKeyExchangeProtocolANKeyComplete)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("AN Key Complete Message")]
    public static class EvdoKeyExchangeProtocolANKeyComplete
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.EvdoKeyExchangeProtocolANKeyComplete message,FormatData formatData,TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo makerMethod = TextUtility.GetFormatMessageMethod(TextMessageConst.InformationElementFormatFuncName, Assembly.GetExecutingAssembly());
                if (makerMethod != null)
                {
                    makerMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(EvdoKeyExchangeProtocolANKeyComplete.FIELD_NAME_KE_TRANSACTION_ID, message.TransactionID);
                formatData.AddField(EvdoKeyExchangeProtocolANKeyComplete.FIELD_NAME_KE_KEY_NONCE, message.Nonce);
                formatData.AddField(EvdoKeyExchangeProtocolANKeyComplete.FIELD_NAME_KE_TIMESTAMPSHORT, message.TimeStampShort);
                StringBuilder shortSignatures = new StringBuilder();
                if (message.KeySignatureArray != null)
                {
                    foreach (var sigature in message.KeySignatureArray)
                    {
                        shortSignatures.Append(string.Format(TextMessageConst.ShortHexDecimalFormat, sigature));
                    }
                }
                string signatureText = shortSignatures.ToString();
                if (message.KeySignatureArray != null)
                {
                    formatData.BeginArray(EvdoKeyExchangeProtocolANKeyComplete.FIELD_NAME_KE_KEY_SIGNATURE_ARRAY, signatureText);
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var vANKeyComplete = message as global::NORRIRA.Decoder.Messages.Cdma.EvdoKeyExchangeProtocolANKeyComplete;
            if (vANKeyComplete != null)
            {
                FormatMessage(vANKeyComplete, formatData, context);
                ret = true;
            }
            return ret;
        }

        private const string FIELD_NAME_KE_TRANSACTION_ID = "Transacton ID";
        private const string FIELD_NAME_KE_KEY_NONCE = "Key Nonce";
        private const string FIELD_NAME_KE_TIMESTAMPSHORT = "Time Stamp Short";
        private const string FIELD_NAME_KE_KEY_SIGNATURE_ARRAY = "Key Signature Array";
    }
}
