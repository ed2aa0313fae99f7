using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    ///     Decoder for Qualcomm LTE LL PUSCH Power Control message
    /// </summary>
    [DisplayName(@"ML1 PUSCH Power Control")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommLteLlPuschPowerControl)]
    public static class QualcommLteLlPuschPowerControl
    {
        /// <summary>
        ///     Format MessageIdentification into FormatData
        /// </summary>
        /// <param name = "message">Message to be formatted</param>
        /// <param name = "formatData">Object to add fields in</param>
        /// <param name = "context">Context of the current running decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschPowerControl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                /* For messages have derived versions - call the derived version's format message method if it
                 * is defined. This step will be skipped if the derived method is defined but there is not an implementation
                 */
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                if (message.OptionalValidVersion != null)
                {
                    formatData.AddField("RecordCount",message.OptionalValidVersion.NumberOfRecords);
                    string record = string.Empty;
                    if (message.OptionalValidVersion.Record!=null)
                    {
                        formatData.BeginArray("Records",string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement recordlist in message.OptionalValidVersion.Record)
                        {
                            formatData.BeginArrayItem(record);
                            formatData.AddField("TxSFN",recordlist.TxSfn);
                            formatData.AddField("TxSubframe",recordlist.TxSubframeNumber);
                            formatData.AddField("PuschTxPower",recordlist.PuschTxPower_dBm);
                            string dciformat = string.Empty;
                            dciformat = string.Format("{0}",LteDciFormatTable.Lookup(recordlist.DciFormat));
                            formatData.AddField("DciFormat",dciformat);
                            string puschtx = string.Empty;
                            puschtx = string.Format("{0}",PuschTxTypeTable.Lookup(recordlist.TxType));
                            formatData.AddField("PuschTxType",puschtx);
                            if (recordlist.OptionalVer5!=null)
                            {
                                formatData.AddField("PuschNrb",recordlist.OptionalVer5.PuschNoOfRbs);
                                formatData.AddField("TransportBlckSize",recordlist.OptionalVer5.TransportBlockSize);
                                formatData.AddField("DlPathLoss",recordlist.OptionalVer5.DlPathLoss);
                            }
                            if (recordlist.OptionalVerLt5 != null)
                            {
                                formatData.AddField("TransportBlckSize",recordlist.OptionalVerLt5.TransportBlockSize);
                                formatData.AddField("DlPathLoss",recordlist.OptionalVerLt5.DlPathLoss);
                                formatData.AddField("Fi",recordlist.OptionalVerLt5.Fi);
                            }
                            if (recordlist.OptionalVersion3 != null)
                            {
                                formatData.AddField("PuschActualTxPower",recordlist.OptionalVersion3.PuschActualTxPower_dBm);
                            }
                            if (recordlist.OptionalVersion4 != null)
                            {
                                formatData.AddField("TpcCommand",recordlist.OptionalVersion4.TpcCommand);
                                formatData.AddField("PuschActualTxPower",recordlist.OptionalVersion4.PuschActualTxPower_dBm);
                            }
                            if (recordlist.OptionalVersion5 != null)
                            {
                                formatData.AddField("Fi",recordlist.OptionalVersion5.Fi);
                                formatData.AddField("TpcCommand",recordlist.OptionalVersion5.TpcCommand);
                                formatData.AddField("PuschActualTxPower",recordlist.OptionalVersion5.PuschActualTxPower_dBm);
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isDecoded = false;
            var m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschPowerControl;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }
            return isDecoded;
        }
    }
}
