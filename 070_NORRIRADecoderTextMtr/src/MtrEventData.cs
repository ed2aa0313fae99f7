using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Mtr
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Event Data")]
    [MessageAttribute(MessageId.Mtr.EventData)]
    public static class MtrEventData
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Mtr.MtrEventData message, FormatData formatData, TextDecoderContext context)
        {
            if ((message as DecodedMessage).TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeEventType.GetName(message.EventType), IeEventType.GetValueText(message.EventType));
                IeEventType.FormatIE(message.EventType, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("IE_Chn_Dsc_Validity", IeChannelDescriptionValidity.GetValueText(message.ChannelDescriptionValidityServing));
                IeChannelDescriptionValidity.FormatIE(message.ChannelDescriptionValidityServing, formatData, context);
                formatData.EndIE();
                if (null != message.OptionalServingChannelDescription)
                {
                    formatData.BeginIE("IE_Chn_Dsc", IeMtrChannelDescription.GetValueText(message.OptionalServingChannelDescription));
                    IeMtrChannelDescription.FormatIE(message.OptionalServingChannelDescription, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("IE_Chn_Dsc_Validity_N", IeChannelDescriptionValidity.GetValueText(message.ChannelDescriptionValidityTarget));
                IeChannelDescriptionValidity.FormatIE(message.ChannelDescriptionValidityTarget, formatData, context);
                formatData.EndIE();
                formatData.AddField("SpeechVersion", message.SpeechVersion);
                if (null != message.OptionalTargetChannelDescription)
                {
                    formatData.BeginIE("IE_Chn_Dsc_N", IeMtrChannelDescription.GetValueText(message.OptionalTargetChannelDescription));
                    IeMtrChannelDescription.FormatIE(message.OptionalTargetChannelDescription, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("IE_Cell_Pointer", IeCellPointer.GetValueText(message.CellPointerServing));
                IeCellPointer.FormatIE(message.CellPointerServing, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("IE_Cell_Pointer_N", IeCellPointer.GetValueText(message.CellPointerTarget));
                IeCellPointer.FormatIE(message.CellPointerTarget, formatData, context);
                formatData.EndIE();
                formatData.AddField("msRevision", message.MsRevision);
                formatData.AddField("msFrequencyCapability", message.MsFrequencyCapability);
                formatData.AddField("TimeslotNumberDisturbed", message.TimeslotNumberDisturbed);
                formatData.AddField("HasAdditionalEventData", message.HasAdditionalEventData);
                if (null != message.OptionalEventDataAdditional)
                {
                    formatData.BeginIE(IeEventDataAdditional.GetName(message.OptionalEventDataAdditional), IeEventDataAdditional.GetValueText(message.OptionalEventDataAdditional));
                    IeEventDataAdditional.FormatIE(message.OptionalEventDataAdditional, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Mtr.MtrEventData message)
        {
            if ((message as DecodedMessage).TryDecodeMessage())
            {
                return string.Format("event={0}", Tables.EventCodeStringTable.Lookup(message.EventType.EventCode));
            }
            return string.Empty;
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool parsed = false;
            NORRIRA.Decoder.Messages.Mtr.MtrEventData concreteMessage = message as NORRIRA.Decoder.Messages.Mtr.MtrEventData;
            if (null != concreteMessage)
            {
                FormatMessage(concreteMessage, formatData, context);
                parsed = true;
            }
            return parsed;
        }
        
        public static string GetAdditionalInfoText(Message message)
        {
            string info = string.Empty;
            NORRIRA.Decoder.Messages.Mtr.MtrEventData concreteMessage = message as NORRIRA.Decoder.Messages.Mtr.MtrEventData;
            if (null != concreteMessage)
            {
                info = GetAdditionalInfoText(concreteMessage);
            }
            return info;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
