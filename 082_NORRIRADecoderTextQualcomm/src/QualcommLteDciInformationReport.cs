//******************************************************************
// Generated from NORRIRA EMPSL file.
//******************************************************************

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;

#region Metadata
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ML1 DCI Information Report")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteDciInformationReport)]
    public static class QualcommLteDciInformationReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDciInformationReport message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField("Version", message.Version);
                if(message.OptionalVersionKnown != null)
                {
                    if(message.OptionalVersionKnown.OptionalVersionLt5 != null)
                    {
                        formatData.AddField("Number of records", message.OptionalVersionKnown.OptionalVersionLt5.NumberOfRecords);
                        string indexName = string.Empty;
                        if(message.OptionalVersionKnown.OptionalVersionLt5.Records != null)
                        {
                            formatData.BeginArray("Records", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItem ie in message.OptionalVersionKnown.OptionalVersionLt5.Records)
                            {
                                formatData.BeginArrayItem(indexName);
                                IeDciInformationItem.FormatIE(ie, formatData, context);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    if(message.OptionalVersionKnown.OptionalVersion5 != null)
                    {
                        formatData.AddField("Duplex mode", message.OptionalVersionKnown.OptionalVersion5.DuplexMode);
                        formatData.AddField("Number of records", message.OptionalVersionKnown.OptionalVersion5.NumberOfRecords);
                        string indexName = string.Empty;
                        if(message.OptionalVersionKnown.OptionalVersion5.Records != null)
                        {
                            formatData.BeginArray("Records", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion5 ie in message.OptionalVersionKnown.OptionalVersion5.Records)
                            {
                                formatData.BeginArrayItem(indexName);
                                formatData.BeginIE(IeDciInformationItemVersion5.GetName(ie), IeDciInformationItemVersion5.GetValueText(ie));
                                IeDciInformationItemVersion5.FormatIE(ie, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    if(message.OptionalVersionKnown.OptionalVersion6 != null)
                    {
                        formatData.AddField("Duplex mode", message.OptionalVersionKnown.OptionalVersion6.DuplexMode);
                        formatData.AddField("Number of records", message.OptionalVersionKnown.OptionalVersion6.NumberOfRecords);
                        string indexName = string.Empty;
                        if(message.OptionalVersionKnown.OptionalVersion6.Records != null)
                        {
                            formatData.BeginArray("Records", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion6 ie in message.OptionalVersionKnown.OptionalVersion6.Records)
                            {
                                formatData.BeginArrayItem(indexName);
                                formatData.BeginIE(IeDciInformationItemVersion6.GetName(ie), IeDciInformationItemVersion6.GetValueText(ie));
                                IeDciInformationItemVersion6.FormatIE(ie, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDciInformationReport typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDciInformationReport;
            if(typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
#endregion
}
