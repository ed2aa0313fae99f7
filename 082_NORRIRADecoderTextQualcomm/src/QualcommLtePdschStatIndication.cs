using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

using NORRIRA.Decoder.Text.Qualcomm.Tables;

using NORRIRA.IdentityRepository;

using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION)]
    [DisplayName("ML1 PDSCH Stat Indication")]
    public static class QualcommLtePdschStatIndication
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdschStatIndication message, FormatData formatData, TextDecoderContext context)
        {

if( message.TryDecodeMessage() )
{
            MethodInfo method;
            method = TextUtility.GetFormatMessageMethod("MessageSummary", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] { message, formatData, context });

            formatData.AddField("Version", message.Version);
            if (message.OptionalKnownVersion != null)
            {
                formatData.AddField("NumRecords", message.OptionalKnownVersion.NumRecords);

                var records = string.Empty;
                if (message.OptionalKnownVersion.Records != null)
                {
                    formatData.BeginArray("Records", string.Empty);
                    foreach( var arrayItem in message.OptionalKnownVersion.Records )
                    {
                        formatData.BeginArrayItem(records);
                        formatData.AddField("SubframeNumber", arrayItem.SubframeNumber);
                        formatData.AddField("FrameNumber", arrayItem.FrameNumber);
                        formatData.AddField("NumRbs", arrayItem.NumRbs);
                        formatData.AddField("NumLayers", arrayItem.NumLayers);
                        formatData.AddField("NumTransportBlocksPresent", arrayItem.NumTransportBlocksPresent);
                        formatData.AddField("ServingCellIndex", arrayItem.ServingCellIndex);
                        if (arrayItem.OptionalVersionLt5 != null)
                        {
                            var transportBlocksLt5 = string.Empty;
                            if (arrayItem.OptionalVersionLt5.TransportBlocks != null)
                            {
                                formatData.BeginArray("TransportBlocks", string.Empty);
                                foreach( var transportBlock in arrayItem.OptionalVersionLt5.TransportBlocks )
                                {
                                    formatData.BeginArrayItem(transportBlocksLt5);
                                    IeTbItem.FormatIE(transportBlock, formatData, context);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                            if (arrayItem.OptionalVersionLt5.OptionalVersion4 != null)
                            {
                                formatData.AddField("PmchId", arrayItem.OptionalVersionLt5.OptionalVersion4.PmchId);
                                formatData.AddField("AreaId", arrayItem.OptionalVersionLt5.OptionalVersion4.AreaId);
                            }
                        }
                        if (arrayItem.OptionalVersion5 != null)
                        {
                            var transportBlocks5 = string.Empty;
                            if (arrayItem.OptionalVersion5.TransportBlocks != null)
                            {
                                formatData.BeginArray("TransportBlocks", string.Empty);
                                foreach( var transportBlock in arrayItem.OptionalVersion5.TransportBlocks )
                                {
                                    formatData.BeginArrayItem(transportBlocks5);
                                    IeTbItem.FormatIE(transportBlock, formatData, context);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                            formatData.AddField("PmchId", arrayItem.OptionalVersion5.PmchId);
                            formatData.AddField("AreaId", arrayItem.OptionalVersion5.AreaId);
                        }
                        if (arrayItem.OptionalVersion6 != null)
                        {
                            var transportBlocks6 = string.Empty;
                            if (arrayItem.OptionalVersion6.TransportBlocks != null)
                            {
                                formatData.BeginArray("TransportBlocks", string.Empty);
                                foreach( var transportBlock in arrayItem.OptionalVersion6.TransportBlocks )
                                {
                                    formatData.BeginArrayItem(transportBlocks6);
                                    IeTbItem.FormatIE(transportBlock, formatData, context);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
}
            return;
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var bHandled = false;

            var messageDerived = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdschStatIndication;

            if (messageDerived != null)
            {
                FormatMessage(messageDerived, formatData, context);
                bHandled = true;
            }

            return bHandled;
        }
    }
}
