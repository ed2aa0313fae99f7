namespace NORRIRA.Decoder.Text.Mtr.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    // Lookup tables that the MTR formatters call and that stood nowhere, written from their callers and the fields they
    // read (218). A key a table does not list gives "Undefined value", as 155's tables do; the callers print the number
    // beside the text. The RR cause and the CC/MM message types are 3GPP's and are read from 155's tables.

    /// <summary>
    /// Validity flags of the measurement record (IeMeasurementDataContents, IeChannelDescriptionValidity, the SQI), as
    /// 218's IeChannelDescriptionValidity names them: 0 = invalid / NSPEC, 1 = valid.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MtrValidityStringTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Invalid / NSPEC" },
            { 1, "Valid" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Undefined value";
        }
    }

    /// <summary>
    /// RLM cause (3GPP TS 48.058, 9.3.22) of the events whose cause code MtrEventCodeToCauseCodeTable gives the Rlm type.
    /// Guess: the cause code carries the RLM cause value of the Abis ERROR INDICATION.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MtrCauseCodeTypeRlmStringTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0x01, "Timer T200 expired (N200+1) times" },
            { 0x02, "Re-establishment request" },
            { 0x03, "Unsolicited UA response" },
            { 0x04, "Unsolicited DM response" },
            { 0x05, "Unsolicited DM response, multiple frame established state" },
            { 0x06, "Unsolicited supervisory response" },
            { 0x07, "Sequence error" },
            { 0x08, "U-frame with incorrect parameters" },
            { 0x09, "S-frame with incorrect parameters" },
            { 0x0A, "I-frame with incorrect use of M bit" },
            { 0x0B, "I-frame with incorrect length" },
            { 0x0C, "Frame not implemented" },
            { 0x0D, "SABM command, multiple frame established state" },
            { 0x0E, "SABM frame with information not allowed in this state" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Undefined value";
        }
    }

    /// <summary>
    /// Priority indication of the trace type (one bit; 3GPP TS 48.008, 3.2.2.37, which refers to the trace type of
    /// TS 52.008). Guess: 0 = no priority, 1 = priority.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PriorityIndicationStringTable
    {
        public static string Lookup(uint key)
        {
            return key == 0 ? "No priority" : key == 1 ? "Priority" : "Undefined value";
        }
    }

    /// <summary>
    /// Message indicator of the administrative record type 2. Its values are named nowhere in the tree: every value
    /// gives "Undefined value" and the caller shows the number.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MtrMessageIndicatorTypeTable
    {
        public static string Lookup(uint key)
        {
            return "Undefined value";
        }
    }

    /// <summary>
    /// Event code of the event data records. The events' names stand nowhere in the tree (their cause code types are
    /// in MtrEventCodeToCauseCodeTable): every code gives "Undefined value" and the callers show the number.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EventCodeStringTable
    {
        public static string Lookup(uint key)
        {
            return "Undefined value";
        }
    }
}
