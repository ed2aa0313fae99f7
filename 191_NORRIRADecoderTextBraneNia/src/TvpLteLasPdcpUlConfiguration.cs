namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("E-PDCP Configuration UL")]
    [Message(MessageIdentity.TvpLteLasPdcpUlConfiguration)]
    public static class TvpLteLasPdcpUlConfiguration
    {
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatSuccessful = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasPdcpUlConfiguration castedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasPdcpUlConfiguration;

            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                formatSuccessful = true;
            }

            return formatSuccessful;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasPdcpUlConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("BraneNia", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.OptionalPdcpConfigurations != null)
                {
                    formatData.BeginArray("Optional Pdcp Configurations", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpConfiguration ieInstance in message.OptionalPdcpConfigurations)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeLtePdcpConfiguration.FormatIE(ieInstance, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                if (message.Optionalstate != null)
                {
                    formatData.BeginIE(IeLtePdcpUlInfo.GetName(message.Optionalstate), IeLtePdcpUlInfo.GetValueText(message.Optionalstate));
                    IeLtePdcpUlInfo.FormatIE(message.Optionalstate, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalPdcpUlRBInfo != null)
                {
                    formatData.BeginArray("Optional Pdcp UL RB Info", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpUlRBInfo ieInstance in message.OptionalPdcpUlRBInfo)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeLtePdcpUlRBInfo.FormatIE(ieInstance, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                if (message.OptionalPdcpEpsRBMapping != null)
                {
                    formatData.BeginArray("Optional Pdcps EPS RB Mapping", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpEpsRBMapping ieInstance in message.OptionalPdcpEpsRBMapping)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeLtePdcpEpsRBMapping.FormatIE(ieInstance, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
    }
}
