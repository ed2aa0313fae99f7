namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.PacketPagingRequest)]
    [DisplayName("Packet Paging Request")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketPagingRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketPagingRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            // format base
            MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
            if (formatMessage != null)
            {
                formatMessage.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
            IePageMode.FormatIE(message.pageMode, formatData, context);
            formatData.EndIE();
            if (message.OptionalPersistenceLevel != null)
            {
                formatData.BeginIE(IePersistenceLevel.GetName(message.OptionalPersistenceLevel), IePersistenceLevel.GetValueText(message.OptionalPersistenceLevel));
                IePersistenceLevel.FormatIE(message.OptionalPersistenceLevel, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalNLN != null)
            {
                formatData.AddField("NLN", message.OptionalNLN.NLN);
            }
            string s;
            s = string.Empty;
            if (message.pagingInfo != null)
            {
                formatData.BeginArray("Repeated Page Info", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedPageInfoStruct item in message.pagingInfo)
                {
                    formatData.BeginArrayItem(s);
                    formatData.BeginIE(IeRepeatedPageInfoStruct.GetName(item), IeRepeatedPageInfoStruct.GetValueText(item));
                    IeRepeatedPageInfoStruct.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (message.OptionalMORE1 != null)
            {
                if (message.OptionalMORE1.OptionalR5 != null)
                {
                    string s1;
                    s1 = string.Empty;

                    if (message.OptionalMORE1.OptionalR5.IuPagingInfo != null)
                    {
                        formatData.BeginArray("IuPagingInfo", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedIuPageInfoStruct item1 in message.OptionalMORE1.OptionalR5.IuPagingInfo)
                        {
                            formatData.BeginArrayItem(s1);
                            formatData.BeginIE(IeRepeatedIuPageInfoStruct.GetName(item1), IeRepeatedIuPageInfoStruct.GetValueText(item1));
                            IeRepeatedIuPageInfoStruct.FormatIE(item1, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    if (message.OptionalMORE1.OptionalR5.OptionalMORE2 != null)
                    {
                        if (message.OptionalMORE1.OptionalR5.OptionalMORE2.OptionalR6 != null)
                        {
                            if (message.OptionalMORE1.OptionalR5.OptionalMORE2.OptionalR6.OptionalmbmsInformation != null)
                            {
                                formatData.BeginIE(IeMbmsInformation.GetName(message.OptionalMORE1.OptionalR5.OptionalMORE2.OptionalR6.OptionalmbmsInformation), IeMbmsInformation.GetValueText(message.OptionalMORE1.OptionalR5.OptionalMORE2.OptionalR6.OptionalmbmsInformation));
                                IeMbmsInformation.FormatIE(message.OptionalMORE1.OptionalR5.OptionalMORE2.OptionalR6.OptionalmbmsInformation, formatData, context);
                                formatData.EndIE();
                            }
                            if (message.OptionalMORE1.OptionalR5.OptionalMORE2.OptionalR6.OptionalNLN_PPCH != null)
                            {
                                formatData.AddField("NLN Status (PPCH)", message.OptionalMORE1.OptionalR5.OptionalMORE2.OptionalR6.OptionalNLN_PPCH.NlnStatusPPCH);
                            }
                        }
                    }
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            NORRIRA.Decoder.Messages.L3.PacketPagingRequest messageGSM = message as NORRIRA.Decoder.Messages.L3.PacketPagingRequest;
            if (messageGSM != null)
            {
                FormatMessage(messageGSM, formatData, context);
                status = true;
            }

            return status;
        }
    }
}
