namespace NORRIRA.Decoder.Messages.Nokia
{
    // Written for this build: the Nokia V3 record keys that the GSM RR records name (diagnostic class, message group,
    // RR message); a record's parent key is these three bytes. Guesses: GSM information is class 2 (as the GSM
    // measurement and serving cell records' keys 2,15,0 and 2,16,0), the RR message group is 11 (the literal the
    // random access and EPRACH records give that byte); the RR message numbers are invented, distinct from each other.

    /// <summary>The diagnostic class of a Nokia V3 record (the first byte of its key).</summary>
    public enum DiagClassID : byte
    {
        GsmInformation = 2
    }

    /// <summary>The message group of a GSM information record (the second byte of its key).</summary>
    public enum GsmInformationMessageID : byte
    {
        RrMessage = 11
    }

    /// <summary>The RR message of a GSM RR record (the third byte of its key).</summary>
    public enum RrMessageID : byte
    {
        RandomAccess = 0,
        ExtendedPacketChannelRequest = 1,
        Info = 2,
        ShortPduInfo = 3
    }

    /// <summary>
    /// Written for this build: marks a record's field with the number of its validity flag; nothing reads it here.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
    public sealed class FieldValidityAttribute : System.Attribute
    {
        public FieldValidityAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }
}
