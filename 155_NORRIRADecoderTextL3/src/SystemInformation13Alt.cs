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
[MessageAttribute(MessageIdentity.SYSTEM_INFORMATION_TYPE_13_ALT)]
[DisplayName("System Information Type 13alt")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Obfuscation(Feature = "renaming", Exclude = true)]
public static class SystemInformation13Alt
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation13Alt message, FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            MethodInfo formatRrMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
            if (formatRrMessage != null)
            {
                formatRrMessage.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE(IeSystemInformation13alt_RestOctets.GetName(message.RestOctets), IeSystemInformation13alt_RestOctets.GetValueText(message.RestOctets));
            IeSystemInformation13alt_RestOctets.FormatIE(message.RestOctets, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
        }
    }

    public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.SystemInformation13Alt message)
    {
        if (message.TryDecodeMessage())
        {
            string info = string.Empty;
            if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber) != 0)
            {
                info = string.Format("ARFCN {0}",
                    message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber));
            }
            return info;
        }

        return string.Empty;
    }
    
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        bool retVal = false;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation13Alt;
        if (decodedMessage != null)
        {
            FormatMessage(decodedMessage, formatData, context);
            retVal = true;
        }
        return retVal;
    }
    
    [Obfuscation(Feature="renaming", Exclude=true)]
    public static string GetAdditionalInfoText(Message message)
    {
        string retVal = string.Empty;
        var decodedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation13Alt;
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
