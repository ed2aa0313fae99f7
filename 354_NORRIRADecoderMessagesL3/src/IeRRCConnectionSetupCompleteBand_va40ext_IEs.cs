using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetupCompleteBand_va40ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_RadioAccessCapabBand_va40ext Optionalue_RadioAccessCapabBand { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    var __Optionalue_RadioAccessCapabBand = new IeUE_RadioAccessCapabBand_va40ext();
                    __Optionalue_RadioAccessCapabBand.Decode(frame, cursor, context);
                    Optionalue_RadioAccessCapabBand = __Optionalue_RadioAccessCapabBand;
                }
            }
        }

    }
}
