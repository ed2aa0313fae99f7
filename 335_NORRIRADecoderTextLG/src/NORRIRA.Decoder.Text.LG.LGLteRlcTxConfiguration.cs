namespace NORRIRA.Decoder.Text.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Interfaces;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.IdentityRepository;
    [MessageAttribute((MessageIdentity)(((int)(MessageSubset.LG)) + ((int)(DecodedMessageType.Type_LgLteRlcTxConfiguration))))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE RLC Tx Configuration")]
    public static class LGLteRlcTxConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRlcTxConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != formatMessageMethod)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(LteTransmitPdcpAmRlcConfigurationText.FieldText_NumRb, message.NumRb);
                String emptyString = string.Empty;
                if (null != message.TxConfigParam)
                {
                    formatData.BeginArray(LteTransmitPdcpAmRlcConfigurationText.FieldText_TxConfigParam, string.Empty);
                    foreach (NORRIRA.Decoder.Messages.LG.IeTxConfigParamItem item in message.TxConfigParam)
                    {
                        formatData.BeginArrayItem(emptyString);
                        formatData.BeginIE(IeTxConfigParamItem.GetName(item), IeTxConfigParamItem.GetValueText(item));
                        IeTxConfigParamItem.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format a message of the specified type. Return true if the message type is
        /// handled by this formatter.
        /// </summary>
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message,
            FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.LG.LGLteRlcTxConfiguration m = message as NORRIRA.Decoder.Messages.LG.LGLteRlcTxConfiguration;
            if (null != m)
            {
                FormatMessage(m, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
