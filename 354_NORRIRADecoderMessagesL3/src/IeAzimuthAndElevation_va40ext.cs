namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeAzimuthAndElevation_va40ext
    {
        public byte azimuthLSB { get; internal set; }
        public byte elevationLSB { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // 1
            azimuthLSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            // 2
            elevationLSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);


        }
    }
#pragma warning restore 1591
}
