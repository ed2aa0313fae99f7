using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeMultiflowPerBandCapability
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte numberOfCells { get; internal set; }
        public byte numberOfFrequencies { get; internal set; }
        public MultiflowMIMOCapability? Optionalmimo { get; internal set; }
        public IeMultiflowNonContiguousCapability OptionalnonContiguousCapability { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

            ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;

            numberOfCells = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 2);
            numberOfFrequencies = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalmimo = (MultiflowMIMOCapability)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ieMultiflowNonContiguousCapability = new IeMultiflowNonContiguousCapability();

                ieMultiflowNonContiguousCapability.Decode(frame, cursor, context);
                OptionalnonContiguousCapability = ieMultiflowNonContiguousCapability;
            }
        }
    }
}
