namespace NORRIRA.Decoder.Text.LG
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.LG_LTEPDNADDRESSR3)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE PDN Address R3")]
    public static class LGLtePdnAddressR3
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLtePdnAddressR3 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var customMethod =
                    TextUtility.GetFormatMessageMethod(
                        FormatData.FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if (customMethod != null)
                {
                    customMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetName(message.IPv4PdnAddress), NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetValueText(message.IPv4PdnAddress));
                NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.FormatIE(message.IPv4PdnAddress, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetName(message.IPv4PrimaryDnsAddress), NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetValueText(message.IPv4PrimaryDnsAddress));
                NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.FormatIE(message.IPv4PrimaryDnsAddress, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetName(message.IPv4SecondaryDnsAddress), NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetValueText(message.IPv4SecondaryDnsAddress));
                NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.FormatIE(message.IPv4SecondaryDnsAddress, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeIPV6LinkLocalAddress.GetName(message.IPv6LinkLocalAddress), IeIPV6LinkLocalAddress.GetValueText(message.IPv6LinkLocalAddress));
                IeIPV6LinkLocalAddress.FormatIE(message.IPv6LinkLocalAddress, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.GetName(message.IPv6PrimaryDnsAddress), NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.GetValueText(message.IPv6PrimaryDnsAddress));
                NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.FormatIE(message.IPv6PrimaryDnsAddress, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.GetName(message.IPv6SecondaryDnsAddress), NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.GetValueText(message.IPv6SecondaryDnsAddress));
                NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.FormatIE(message.IPv6SecondaryDnsAddress, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            if (message as NORRIRA.Decoder.Messages.LG.LGLtePdnAddressR3 != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.LG.LGLtePdnAddressR3)message, formatData, context);
                result = true;
            }

            return result;
        }
    }

}
