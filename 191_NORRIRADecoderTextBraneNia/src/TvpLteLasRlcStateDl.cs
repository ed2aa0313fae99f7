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
    [DisplayName("E-RLC State DL")]
    [Message(MessageIdentity.TvpLteLasRlcStateDl)]
    public static class TvpLteLasRlcStateDl
    {
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatSuccessful = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcStateDl castedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcStateDl;

            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                formatSuccessful = true;
            }

            return formatSuccessful;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRlcStateDl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("BraneNia", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.OptionalRlcState != null)
                {
                    formatData.BeginIE(IeLteRlcState.GetName(message.OptionalRlcState), IeLteRlcState.GetValueText(message.OptionalRlcState));
                    IeLteRlcState.FormatIE(message.OptionalRlcState, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalAmRb != null)
                {
                    formatData.BeginArray("Optional Am Rb", string.Empty);
                    {
                        foreach (NORRIRA.Decoder.Messages.BraneNia.IeLteAmRb ieInstance in message.OptionalAmRb)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            IeLteAmRb.FormatIE(ieInstance, formatData, context);
                            formatData.EndArrayItem();
                        }
                    }

                    formatData.EndArray();
                }

                if (message.OptionalUmRb != null)
                {
                    formatData.BeginArray("Optional Um Rb", string.Empty);
                    {
                        foreach (NORRIRA.Decoder.Messages.BraneNia.IeLteUmRb ieInstance in message.OptionalUmRb)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            IeLteUmRb.FormatIE(ieInstance, formatData, context);
                            formatData.EndArrayItem();
                        }
                    }

                    formatData.EndArray();
                }

                NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
            }
        }
    }
}
