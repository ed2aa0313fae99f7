namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    // Written for this build: what the formatters read and what stood nowhere, from their callers.

    // Field names the formatters write.
    internal static class Strings
    {
        public const string Reserved = "Reserved";
    }

    // Type names that TextUtility looks up for an optional custom formatter of a message (none is there); the texts are
    // written from their names.
    internal static class MessageBase
    {
        public const string MESSAGE_FORMAT_METHOD_NAME = "FormatMessage";
    }

    internal static class RuntimeProperties
    {
        public const string Id = "Id";
    }

    internal static class TextStrings
    {
        public const string EsnFuncName = "EsnFunc";
    }

    /// <summary>
    /// The formatter of 241's TupBaseMessage, the root of the TUP messages. The text decoder starts from it (its
    /// assembly holds the TUP formatters); it adds nothing of its own, as the internal messages' root formatter.
    /// </summary>
    [Message(MessageIdentity.GsmRelayPrecessedMessages)]
    public static class TupBaseMessage
    {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Tup.TupBaseMessage message, FormatData formatData, TextDecoderContext context)
        {
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var tupMessage = message as NORRIRA.Decoder.Messages.Tup.TupBaseMessage;
            if (tupMessage == null)
            {
                return false;
            }
            FormatMessage(tupMessage, formatData, context);
            return true;
        }
    }

    // Formatters of 241's information elements that the message and element formatters call; each writes the
    // element's fields under the names the callers' comments give.

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupBsic_7Bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupBsic_7Bit ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("BSIC", ie.bsic);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupSignVarLong7Bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupSignVarLong7Bit ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SIGN_VAR", ie.value);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupTimingAdvance7Bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupTimingAdvance7Bit ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timing Advance", ie.value);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupTransmittedPower
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupTransmittedPower ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Tx Power", ie.value);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupI_LevelLong7Bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupI_LevelLong7Bit ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("I_Level", ie.value);
        }
    }

    // The block quality of the 25 TCH blocks, written as the SDCCH block quality is.
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityTCH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityTCH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginArray("Block", string.Empty);
            foreach (NORRIRA.Decoder.Messages.Tup.IeBlockQualityElement element in ie.block)
            {
                formatData.BeginArrayItem(string.Format("Bfi:{0} nrOfBitErrors:{1} sid:{2} ({3}) sf:{4}", element.bfi, element.nrOfBitErrors, element.sid, NORRIRA.Decoder.Text.Tup.Tables.SIDTable.Lookup(element.sid), element.sf));
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    // A PDCH block of the PDCH logs: its indication heads the caller's array item; a block with a header gets the
    // RLC/MAC header as the layer 3 text writes it.
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdchBlockUl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IePdchBlockUl ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalHeader == null)
            {
                return;
            }
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMacHeaderUL.GetName(ie.OptionalHeader.Header), NORRIRA.Decoder.Text.L3.IeMacHeaderUL.GetValueText(ie.OptionalHeader.Header));
            NORRIRA.Decoder.Text.L3.IeMacHeaderUL.FormatIE(ie.OptionalHeader.Header, formatData, context);
            formatData.EndIE();
            if (ie.OptionalHeader.OptionalMT != null)
            {
                formatData.AddField("Message Type", ie.OptionalHeader.OptionalMT.MessageType);
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdchBlockDl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IePdchBlockDl ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalHeader == null)
            {
                return;
            }
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMacHeaderDL.GetName(ie.OptionalHeader.Header), NORRIRA.Decoder.Text.L3.IeMacHeaderDL.GetValueText(ie.OptionalHeader.Header));
            NORRIRA.Decoder.Text.L3.IeMacHeaderDL.FormatIE(ie.OptionalHeader.Header, formatData, context);
            formatData.EndIE();
            if (ie.OptionalHeader.OptionalMT != null)
            {
                formatData.AddField("Message Type", ie.OptionalHeader.OptionalMT.MessageType);
            }
        }
    }

    // The AMR thresholds and hystereses of a RATSCCH AMR_CONFIG_REQ, as THRESH_REQ's formatter writes them.
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatscch_AMR_CONFIG_REQ_ThrHystType1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRatscch_AMR_CONFIG_REQ_ThrHystType1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Hyst 2", ie.Hyst2);
            formatData.AddField("Thresh 2", ie.Thresh2);
            formatData.AddField("Hyst 1", ie.Hyst1);
            formatData.AddField("Thresh 1", ie.Thresh1);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatscch_AMR_CONFIG_REQ_ThrHystType2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRatscch_AMR_CONFIG_REQ_ThrHystType2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Hyst C", ie.Hyst_C);
            formatData.AddField("Thresh 3", ie.Thresh3);
            formatData.AddField("Thresh 2", ie.Thresh2);
            formatData.AddField("Thresh 1", ie.Thresh1);
        }
    }
}
