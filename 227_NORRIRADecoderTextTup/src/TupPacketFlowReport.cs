using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    /* 
     * Message Interface for TUP_PACKET_FLOW_REPORT
     */
    #region Attributes

    [MessageAttribute(MessageIdentity.LteTupPacketFlowReport)]
    #region Class TupPacketFlowReport

    [System.ComponentModel.DisplayName("Packet Flow Report"),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupPacketFlowReport
    {
        #region Static Methods

        #region Methods

        #region FormatMessage

        /* This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of 
         * structured fields extracted from the message (structure suitable for import into a database or processing by a script).
         * message - The message to be formatted
         * formatData - A collection of the structured fields extracted by decoding the message
         * context - An object that provides a context for the decoder when it is being used to decode an entire file
        */
        static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupPacketFlowReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Tup.IeTupIE_IEI", Assembly.GetExecutingAssembly());
                string variableName = string.Empty;
                string fieldText = string.Empty;

                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });

                if (message.Contents != null)
                {
                    formatData.BeginArray("TUP_PACKET_FLOW_REPORT", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Tup.TupPacketFlowReport.ContentsElement ieList in message.Contents)
                    {
                        formatData.BeginArrayItem(variableName);
                        formatData.AddField("Type", string.Format("{0} ({1})", ieList.IEI, NORRIRA.Decoder.Text.Tup.Tables.TupPacketFlowReportTypeTable.Lookup(ieList.IEI)));

                        if (ieList.OptionalTLLI != null && ieList.OptionalTLLI.OptionalTLLI_VALID != null)
                            NORRIRA.Decoder.Text.L3.IeTlli.FormatIE(ieList.OptionalTLLI.OptionalTLLI_VALID.tlli, formatData, context);

                        if (ieList.OptionalUPLINK != null)
                        {
                            if (ieList.OptionalUPLINK.OptionalTFIUL_VALID != null)
                            {
                                formatData.AddField("UL MAC Mode", string.Format("{0} ({1})", ieList.OptionalUPLINK.OptionalTFIUL_VALID.macMode_UL, NORRIRA.Decoder.Text.Tup.Tables.TupMacModeTable.Lookup(ieList.OptionalUPLINK.OptionalTFIUL_VALID.macMode_UL)));
                                formatData.AddField("UL RLC Mode", string.Format("{0} ({1})", ieList.OptionalUPLINK.OptionalTFIUL_VALID.rlcMode_UL, NORRIRA.Decoder.Text.Tup.Tables.TupRlcModeTable.Lookup(ieList.OptionalUPLINK.OptionalTFIUL_VALID.rlcMode_UL)));

                                fieldText = string.Empty;

                                if (ieList.OptionalUPLINK.OptionalTFIUL_VALID.tfi_UL <= 31)
                                    fieldText = string.Format("{0}", ieList.OptionalUPLINK.OptionalTFIUL_VALID.tfi_UL);
                                else
                                    fieldText = "Reserved";

                                formatData.AddField("UL TFI", fieldText);

                                fieldText = string.Empty;

                                if (ieList.OptionalUPLINK.OptionalTFIUL_VALID.usf <= 7)
                                    fieldText = string.Format("{0}", ieList.OptionalUPLINK.OptionalTFIUL_VALID.usf);
                                else
                                    fieldText = "Reserved";

                                formatData.AddField("UL USF", fieldText);
                                formatData.AddField("UL Channel Coding Cmd", string.Format("{0} ({1})", ieList.OptionalUPLINK.OptionalTFIUL_VALID.channelCodingCommand, NORRIRA.Decoder.Text.L3.Tables.CHANNEL_CODING_COMMANDTable.Lookup(ieList.OptionalUPLINK.OptionalTFIUL_VALID.channelCodingCommand)));
                            }
                        }

                        if (ieList.OptionalDOWNLINK != null)
                        {
                            if (ieList.OptionalDOWNLINK.OptionalTFIDL_VALID != null)
                            {
                                formatData.AddField("DL MAC Mode", string.Format("{0} ({1})", ieList.OptionalDOWNLINK.OptionalTFIDL_VALID.macMode_DL, NORRIRA.Decoder.Text.Tup.Tables.TupMacModeTable.Lookup(ieList.OptionalDOWNLINK.OptionalTFIDL_VALID.macMode_DL)));
                                formatData.AddField("DL RLC Mode", string.Format("{0} ({1})", ieList.OptionalDOWNLINK.OptionalTFIDL_VALID.rlcMode_DL, NORRIRA.Decoder.Text.Tup.Tables.TupRlcModeTable.Lookup(ieList.OptionalDOWNLINK.OptionalTFIDL_VALID.rlcMode_DL)));

                                fieldText = string.Empty;

                                if (ieList.OptionalDOWNLINK.OptionalTFIDL_VALID.tfi_DL <= 31)
                                    fieldText = string.Format("{0}", ieList.OptionalDOWNLINK.OptionalTFIDL_VALID.tfi_DL);
                                else
                                    fieldText = "Reserved";

                                formatData.AddField("DL TFI", fieldText);
                            }
                        }

                        if (ieList.OptionalENDCAUSE != null)
                            formatData.AddField("TBF End Cause", string.Format("{0} ({1})", ieList.OptionalENDCAUSE.TbfEndCause, NORRIRA.Decoder.Text.Tup.Tables.TbfEndCauseTable.Lookup(ieList.OptionalENDCAUSE.TbfEndCause)));

                        if (ieList.OptionalTOTALS != null)
                        {
                            if (ieList.OptionalTOTALS.OptionalTOTALS_TYPE1 != null)
                            {
                                formatData.AddField("Total Active Blocks", ieList.OptionalTOTALS.OptionalTOTALS_TYPE1.TotalBlocks);
                                formatData.AddField("Total Active Bytes", ieList.OptionalTOTALS.OptionalTOTALS_TYPE1.TotalBytes);
                                formatData.AddField("Total Active Errors", ieList.OptionalTOTALS.OptionalTOTALS_TYPE1.TotalErrors);
                                formatData.AddField("Active Duration", string.Format("{0}.{1:D3}", (ieList.OptionalTOTALS.OptionalTOTALS_TYPE1.DurationTime / 1000), (ieList.OptionalTOTALS.OptionalTOTALS_TYPE1.DurationTime % 1000)));
                            }

                            if (ieList.OptionalTOTALS.OptionalTOTALS_UNKNOWN != null)
                            {
                                formatData.BeginIE(IeHexString_8bit.GetName(ieList.OptionalTOTALS.OptionalTOTALS_UNKNOWN.UnknownTotals), IeHexString_8bit.GetValueText(ieList.OptionalTOTALS.OptionalTOTALS_UNKNOWN.UnknownTotals));
                                IeHexString_8bit.FormatIE(ieList.OptionalTOTALS.OptionalTOTALS_UNKNOWN.UnknownTotals, formatData, context);
                                formatData.EndIE();
                            }
                        }

                        if (ieList.OptionalUNKNOWN != null)
                        {
                            formatData.BeginIE(IeHexString_8bit.GetName(ieList.OptionalUNKNOWN.UnknownContents), IeHexString_8bit.GetValueText(ieList.OptionalUNKNOWN.UnknownContents));
                            IeHexString_8bit.FormatIE(ieList.OptionalUNKNOWN.UnknownContents, formatData, context);
                            formatData.EndIE();
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        #endregion

        #region FormatMessage

        /* This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of 
         * structured fields extracted from the message (structure suitable for import into a database or processing by a script).
         * message - The message to be formatted (this call will attempt to cast this Message into the specific type for this class)
         * formatData - A collection of the structured fields extracted by decoding the message
         * context - An object that provides a context for the decoder when it is being used to decode an entire file
         * 
         * Returns: Indicates whether the message has been successfully decoded
        */
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Tup.TupPacketFlowReport specificMessage = message as NORRIRA.Decoder.Messages.Tup.TupPacketFlowReport;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);

                result = true;
            }

            return result;
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
    #endregion
}
