namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_MeasuredCells
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEUTRA_PhysicalCellIdentity physicalCellIdentity { get; internal set; }
        public byte? OptionalrSRP { get; internal set; }
        public byte? OptionalrSRQ { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding optional bitmap.
            IeAsn1OptionalBitmap _decoded_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _decoded_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = _decoded_BitmapOfOptionalFlags;
            // Decode field 'physicalCellIdentity'. 
            IeEUTRA_PhysicalCellIdentity _decoded_physicalCellIdentity = new IeEUTRA_PhysicalCellIdentity();
            _decoded_physicalCellIdentity.Decode(frame, cursor, context);
            this.physicalCellIdentity = _decoded_physicalCellIdentity;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // Decode field 'rSRP'. 
                this.OptionalrSRP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                // Decode field 'rSRQ'. 
                this.OptionalrSRQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }
}
