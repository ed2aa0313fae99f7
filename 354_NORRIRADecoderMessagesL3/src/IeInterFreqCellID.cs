namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Range from 0 to 31.
    /// <para>Used to identify a cell on a certain WCDMA carrier frequency. This number is locally allocated by each source RNC.</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqCellID
    {
        public byte InterFreqCellID { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Five bits hold 0 to 31, so the value always fits in a byte. It is stored as read,
            // with no scaling or offset.
            InterFreqCellID = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
        }
    }
}
