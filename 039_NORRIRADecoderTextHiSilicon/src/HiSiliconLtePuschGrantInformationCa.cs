using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute((MessageIdentity)65479), DisplayName("PUSCH Information CA")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLtePuschGrantInformationCa
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa message, FormatData formatData, TextDecoderContext context)
        {
            if ( message.TryDecodeMessage() == true ) {
                MethodInfo MI = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconMessage", Assembly.GetExecutingAssembly());
                if ( MI != null ) {
                        MI.Invoke(null, new Object[] { message, formatData, context });
                }
                if ( message.OptionalAggregated != null ) {
                    formatData.AddField("Number of Samples", message.OptionalAggregated.NumberOfSamples);
                    if ( message.OptionalAggregated.Samples != null ) {
                        formatData.BeginArray("PUSCH Information CA", string.Empty);
                            String elementName = string.Empty;
                            foreach ( global::NORRIRA.Decoder.Messages.HiSilicon.IePuschInformationCa element in message.OptionalAggregated.Samples ) {
                                formatData.BeginArrayItem(elementName);
                                global::NORRIRA.Decoder.Text.HiSilicon.IePuschInformationCa.FormatIE(element, formatData, context);
                                formatData.EndArrayItem();
                            }
                        formatData.EndArray();
                    }
                }
                if ( message.OptionalNonAggregated != null ) {
                        global::NORRIRA.Decoder.Text.HiSilicon.IePuschInformationCa.FormatIE(message.OptionalNonAggregated.PuschInformation, formatData, context);
                }
            }
        }
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;
            global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa resolvedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePuschGrantInformationCa;
            if ( resolvedMessage != null ) {
                FormatMessage(resolvedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
