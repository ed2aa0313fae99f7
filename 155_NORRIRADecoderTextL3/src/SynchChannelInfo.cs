using System;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace NORRIRA.Decoder.Text.L3
{
[MessageAttribute(MessageIdentity.SYNCH_CHANNEL_INFORMATION)]
[DisplayName("Synch Channel Information")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Obfuscation(Feature = "renaming", Exclude = true)]
public static class SynchChannelInfo
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SynchChannelInfo message, FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            MethodInfo formatLayer3Message = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
            if (formatLayer3Message != null)
            {
                formatLayer3Message.Invoke(null, new object[] { message, formatData, context });
            }

            IeGsmBsic_6bit.FormatIE(message.bsic, (FormatData)formatData, (TextDecoderContext)context);
            formatData.AddField("T1", message.T1);
            formatData.AddField("T2", message.T2);
            formatData.AddField("T3\'", String.Format("{0}", message.T3prim_hi * 2 + message.T3prim_lo));
            formatData.AddField("spare", message.spare);
        }
    }

    [Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        bool retVal = false;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.SynchChannelInfo;
        if (decodedMessage != null)
        {
            FormatMessage(decodedMessage, formatData, context);
            retVal = true;
        }
        return retVal;
    }

    public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.SynchChannelInfo message)
    {
        if (message.TryDecodeMessage())
        {
            string info = string.Empty;
            if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber) != 0)
            {
                info = string.Format("ARFCN {0}, BSIC {1}-{2}",
                    message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber),
                    message.bsic.NCC,
                    message.bsic.BCC);
            }
            return info;
        }

        return string.Empty;
    }
    
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static string GetAdditionalInfoText(Message message)
    {
        string retVal = string.Empty;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.SynchChannelInfo;
        if (decodedMessage != null)
        {
            retVal = GetAdditionalInfoText(decodedMessage);
        }
        return retVal;
    }

    public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
    {
        return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
    }
}
}
