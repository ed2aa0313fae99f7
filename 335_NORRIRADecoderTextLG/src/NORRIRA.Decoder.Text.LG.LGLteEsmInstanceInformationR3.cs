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
    using IeShowRemainingBits = NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits;
    using IeIPV4Address = NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address;
    using IeAsciiString_8bit = NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.IdentityRepository;
    [MessageAttribute((MessageIdentity)(((int)(MessageSubset.LG)) + ((int)(DecodedMessageType.Type_LgLteEsmInstanceInformationR3))))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE ESM Instance Information R3")]
    public static class LGLteEsmInstanceInformationR3
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteEsmInstanceInformationR3 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != formatMessageMethod)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_TabIndex_LTE, message.TabIndex);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_EpsId_LTE, message.EpsId);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_LinkedBearerId_LTE, message.LinkedBearerId);
                formatData.BeginIE(IeIPV4Address.GetName(message.PdnAddress), IeIPV4Address.GetValueText(message.PdnAddress));
                IeIPV4Address.FormatIE(message.PdnAddress, formatData, context);
                formatData.EndIE();
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_ApnLength_LTE, message.ApnLength);
                if (null != message.OptionalApn)
                {
                    formatData.BeginIE(IeAsciiString_8bit.GetName(message.OptionalApn), IeAsciiString_8bit.GetValueText(message.OptionalApn));
                    IeAsciiString_8bit.FormatIE(message.OptionalApn, formatData, context);
                    formatData.EndIE();
                }

                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_Qci_LTE, message.Qci);
                String emptyString = string.Empty;
                emptyString = string.Format(Texts.FieldFormat_Hexadecimal, message.EpsType);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_EpsType_LTE, emptyString);
                String gen_emptyString1 = string.Empty;
                gen_emptyString1 = string.Format(Texts.FieldFormat_Hexadecimal, message.EsmState);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_EsmState_LTE, gen_emptyString1);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_Pti_LTE, message.Pti);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_InstanceId_LTE, message.InstanceId);
                String gen_emptyString2 = string.Empty;
                gen_emptyString2 = string.Format(Texts.FieldFormat_Hexadecimal, message.DeactivateMode);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_DeactivateMode_LTE, gen_emptyString2);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_OverwriteMode_LTE, message.OverwriteMode);
                formatData.AddField(LteEsmInstanceInformationR3Text.FieldText_Reserved_LTE, message.Reserved);
                formatData.BeginIE(IeShowRemainingBits.GetName(message.RemainingData), IeShowRemainingBits.GetValueText(message.RemainingData));
                IeShowRemainingBits.FormatIE(message.RemainingData, formatData, context);
                formatData.EndIE();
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

            NORRIRA.Decoder.Messages.LG.LGLteEsmInstanceInformationR3 m = message as NORRIRA.Decoder.Messages.LG.LGLteEsmInstanceInformationR3;
            if (null != m)
            {
                FormatMessage(m, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
