namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    /// <summary>
    /// This class provides message level formatting for the message as a NORRIRA.Decoder.Framework.Text.TextGenerator.
    /// </summary>
    [DisplayName("PH Block Report UL")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TvpPhBlockReportUl)]
    public static class TvpPhBlockReportUL
    {
        /// <summary>
        /// This function is called from within this package's Decoder class to format this message.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The NORRIRA.Decoder.Framework.Text.FormatData object containing the message's text</param>
        /// <param name="context">The context that is provided to the NORRIRA.Decoder.Framework.Text.TextDecoder</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpPhBlockReportUL typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPhBlockReportUL;
            if (typedMessage is object)
            {
                FormatMessage(typedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        /// <summary>
        /// This function is called from within this package's Decoder class to format this message.
        /// </summary>
        /// <param name="msg">The message to format</param>
        /// <param name="formatData">The NORRIRA.Decoder.Framework.Text.FormatData object containing the message's text</param>
        /// <param name="context">The context that is provided to the NORRIRA.Decoder.Framework.Text.TextDecoder</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpPhBlockReportUL msg, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalFrameNumber is object)
                {
                    formatData.BeginIE("FrameNumberOption");
                    NORRIRA.Decoder.Text.BraneNia.IeBlockQualityFrameNr.FormatIE(msg.OptionalFrameNumber, formatData, context);
                    formatData.EndIE();
                }

                if (msg.OptionalbqTchAmrBase is object)
                {
                    formatData.BeginTable(null, "TchInfo", "bqTchAmrBase.BlockTypeOption", "bqTchAmrUlBlType", "bqTchAmrUlCmi ↓", "bqTchAmrCmr ↓");
                    for (int i = 0, loopTo = msg.OptionalbqTchAmrBase.BlockTypeOptionArray.Count - 1; i <= loopTo; i++)
                    {
                        string bqTchAmrUlBlType = "";
                        if ((msg.OptionalbqTchAmrUlBlTypeOptionF) is object && i < msg.OptionalbqTchAmrUlBlTypeOptionF.blockTypeArray.Count)
                            bqTchAmrUlBlType = NORRIRA.Decoder.Text.BraneNia.Tables.TvpAmrTchBlockTypeFUlTypeTable.Lookup(msg.OptionalbqTchAmrUlBlTypeOptionF.blockTypeArray[i]);
                        else if ((msg.OptionalbqTchAmrUlBlTypeOptionH) is object && i < msg.OptionalbqTchAmrUlBlTypeOptionH.blockTypeArray.Count)
                            bqTchAmrUlBlType = NORRIRA.Decoder.Text.BraneNia.Tables.TvpAmrTchBlockTypeHUlTypeTable.Lookup(msg.OptionalbqTchAmrUlBlTypeOptionH.blockTypeArray[i]);
                        else if ((msg.OptionaltchNonAmrUlFrameType) is object && i < msg.OptionaltchNonAmrUlFrameType.FrameTypeArray.Count)
                            bqTchAmrUlBlType = NORRIRA.Decoder.Text.BraneNia.Tables.TvpUlTchNonAmrSpeechFrameTypesTable.Lookup(msg.OptionaltchNonAmrUlFrameType.FrameTypeArray[i]);
                        string bqTchAmrUlCmi = "";
                        if ((msg.OptionalbqTchAmrUlCmi) is object && i < msg.OptionalbqTchAmrUlCmi.codecModeArray.Count)
                            bqTchAmrUlCmi = NORRIRA.Decoder.Text.BraneNia.Tables.TvpAmrCodecModeTable.Lookup(msg.OptionalbqTchAmrUlCmi.codecModeArray[i]);
                        else if ((msg.OptionalamrCmi) is object && i < msg.OptionalamrCmi.CodecMode.Count)
                            bqTchAmrUlCmi = NORRIRA.Decoder.Text.BraneNia.Tables.TvpAmrWbCodecModeTypeTable.Lookup(msg.OptionalamrCmi.CodecMode[i]);
                        string bqTchAmrCmr = "";
                        if ((msg.OptionalbqTchAmrCmr) is object && i < msg.OptionalbqTchAmrCmr.codecModeArray.Count)
                            bqTchAmrCmr = NORRIRA.Decoder.Text.BraneNia.Tables.TvpAmrCodecModeTable.Lookup(msg.OptionalbqTchAmrCmr.codecModeArray[i]);
                        else if ((msg.OptionalamrCmr) is object && i < msg.OptionalamrCmr.CodecMode.Count)
                            bqTchAmrCmr = NORRIRA.Decoder.Text.BraneNia.Tables.TvpAmrWbCodecModeTypeTable.Lookup(msg.OptionalamrCmr.CodecMode[i]);
                        if (msg.OptionalbqTchAmrBase.BlockTypeOptionArray[i] != 0)
                            formatData.AddTableRow(msg.OptionalbqTchAmrBase.BlockTypeOptionArray[i], bqTchAmrUlBlType, bqTchAmrUlCmi, bqTchAmrCmr);
                        else
                            formatData.AddTableRow("", "", "", "");
                    }

                    formatData.EndTable();
                }

                if (msg.OptionalPdchBase is object)
                {
                    formatData.BeginIE("timeslotMode");
                    NORRIRA.Decoder.Text.BraneNia.IeTimeSlotMode.FormatIE(msg.OptionalPdchBase.TimeslotMode, formatData, context);
                    formatData.EndIE();
                    formatData.AddLineSeparator();
                    formatData.BeginTable(null, "PchInfo", "blockTypeOption", "bqPdchUlBlTypeOption", "PdchUplinkCodingScheme");
                    for (int i = 0, loopTo5 = msg.OptionalPdchBase.BlockTypeOptionArray.Count - 1; i <= loopTo5; i++)
                    {
                        string bqPdchUlBlTypeOption = "";
                        if ((msg.OptionalbqPdchUlBlTypeOption) is object && i < msg.OptionalbqPdchUlBlTypeOption.BlockTypeOptionArray.Count)
                            bqPdchUlBlTypeOption = NORRIRA.Decoder.Text.BraneNia.Tables.TvpPdchBlockTypeUTypeTable.Lookup(msg.OptionalbqPdchUlBlTypeOption.BlockTypeOptionArray[i]);
                        string PdchUplinkCodingScheme = "";
                        if ((msg.OptionalPdchUplinkCodingScheme) is object)
                        {
                            if (i < msg.OptionalPdchUplinkCodingScheme.CSBlockArray.Count)
                                PdchUplinkCodingScheme = NORRIRA.Decoder.Text.BraneNia.Tables.TvpAmrCSBlockTypeTable.Lookup(msg.OptionalPdchUplinkCodingScheme.CSBlockArray[i]);
                        }

                        formatData.AddTableRow(msg.OptionalPdchBase.BlockTypeOptionArray[i], bqPdchUlBlTypeOption, PdchUplinkCodingScheme);
                    }

                    formatData.EndTable();
                }
            }
        }
    }
}
