namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Real value = Decode value - 50. Unit dB. Range from -50 dB to 50 dB.
    /// <para>0 = -50 dB</para>
    /// <para>1 = -49 dB</para>
    /// <para>Unit dB.......</para>
    /// <para>98 = 48 dB</para>
    /// <para>99 = 49 dB</para>
    /// <para>100 = 50 dB</para>
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATCellIndividualOffset
    {
        public sbyte InterRATCellIndividualOffset { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This reads 7 bits (0 to 127) and subtracts 50. Raw 0 gives -50 dB, raw 53 gives 3 dB
            // and raw 100 gives 50 dB. Any raw value up to 127 still fits in an sbyte after the
            // subtraction.
            InterRATCellIndividualOffset = (sbyte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) - 50);
        }
    }
}
