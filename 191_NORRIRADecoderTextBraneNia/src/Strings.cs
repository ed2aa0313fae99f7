namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// The part's string table, which stood nowhere: the names its formatters read (written from their callers), and the
    /// obfuscator's reader of hidden strings under the name the .Formatter files call (StringTable.qfuvok), handed on to
    /// the same routine that is compiled in from 104 (gnga8s.qfuvok).
    /// </summary>
    internal static class Strings
    {
        // Labels: each text is its name (guess: the original texts are not known).
        internal const string BufferLimited = "BufferLimited";
        internal const string CurrentTransmissionNumber = "CurrentTransmissionNumber";
        internal const string CurrentTransmissionNumberFirst = "CurrentTransmissionNumberFirst";
        internal const string ETfci = "ETfci";
        internal const string EdchTransportBlockSizeTableIndex = "EdchTransportBlockSizeTableIndex";
        internal const string EdpcchArray = "EdpcchArray";
        internal const string GrantType = "GrantType";
        internal const string HappyBit = "HappyBit";
        internal const string IpcMessage = "IpcMessage";
        internal const string MaxRetransmissionNumberFirst = "MaxRetransmissionNumberFirst";
        internal const string MaxRetransmissionNumberUndefined = "MaxRetransmissionNumberUndefined";
        internal const string MaxRetransmissons = "MaxRetransmissons";
        internal const string PowerLimited = "PowerLimited";
        internal const string PtrTpcElement = "PtrTpcElement";
        internal const string PttArray = "PttArray";
        internal const string PttArrayNoTransmission = "PttArrayNoTransmission";
        internal const string SgLimited = "SgLimited";
        internal const string TxPower = "TxPower";
        internal const string UlSchedulingArray = "UlSchedulingArray";
        internal const string UsedSgIndex = "UsedSgIndex";

        public static string qfuvok(string text, int key)
        {
            return gnga8s.qfuvok(text, key);
        }
    }
}
