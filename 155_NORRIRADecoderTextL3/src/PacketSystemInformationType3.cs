namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.PacketSystemInformationType3)]
    [DisplayName("Packet System Information Type 3")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketSystemInformationType3
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3 message, FormatData formatData, TextDecoderContext context)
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
            IePageMode.FormatIE(message.pageMode, formatData, context);
            formatData.AddField("PSI3_CHANGE_MARK", message.PSI3_CHANGE_MARK);
            formatData.AddField("PSI3_BIS_COUNT", message.PSI3_BIS_COUNT);
            formatData.BeginIE("Serving Cell Parameters", IeServingCellParamsStruct.GetValueText(message.servingCellParameters));
            IeServingCellParamsStruct.FormatIE(message.servingCellParameters, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("General Cell Selection Parameter", IeGenCellSelStruct.GetValueText(message.generalCellSelectionParameter));
            IeGenCellSelStruct.FormatIE(message.generalCellSelectionParameter, formatData, context);
            formatData.EndIE();
            string s;
            s = string.Empty;
            if (message.NeighbourCellParameters != null)
            {
                formatData.BeginArray("Neighbour Cell Parameters", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct item in message.NeighbourCellParameters)
                {
                    formatData.BeginArrayItem(s);
                    IeNeighbourCellParamsStruct.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (message.OptionalMORE1 != null)
            {
                if (message.OptionalMORE1.OptionalR98 != null)
                {
                    IePSI3_R98_Ext.FormatIE(message.OptionalMORE1.OptionalR98.ext, formatData, context);
                    if (message.OptionalMORE1.OptionalR98.OptionalMORE2 != null)
                    {
                        if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99 != null)
                        {
                            IePSI3_R99_Ext.FormatIE(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.ext, formatData, context);
                            if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3 != null)
                            {
                                if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4 != null)
                                {
                                    IePSI3_R4_Ext.FormatIE(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.ext, formatData, context);
                                    if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4 != null)
                                    {
                                        if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.Optionalext != null)
                                        {
                                            IePSI3_R5_Ext.FormatIE(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.Optionalext, formatData, context);
                                        }
                                    }
                                }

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
            NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3 messageGSM = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3;
            if (messageGSM != null)
            {
                FormatMessage(messageGSM, formatData, context);
                status = true;
            }

            return status;
        }
    }

}
