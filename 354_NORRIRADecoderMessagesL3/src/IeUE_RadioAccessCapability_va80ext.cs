using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public partial class  IeUE_RadioAccessCapability_va80ext 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_RadioAccessCapabBandFDDList4_va60ext Optionalue_RadioAccessCapabBandFDDList4_va60ext { get; internal set; }

        public IeUE_RadioAccessCapabBandFDDList4_va80ext Optionalue_RadioAccessCapabBandFDDList4_va80ext { get; internal set; }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeUE_RadioAccessCapabBandFDDList4_va60ext _Optionalue_RadioAccessCapabBandFDDList4_va60ext = new IeUE_RadioAccessCapabBandFDDList4_va60ext();
                _Optionalue_RadioAccessCapabBandFDDList4_va60ext.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabBandFDDList4_va60ext = _Optionalue_RadioAccessCapabBandFDDList4_va60ext;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeUE_RadioAccessCapabBandFDDList4_va80ext _Optionalue_RadioAccessCapabBandFDDList4_va80ext = new IeUE_RadioAccessCapabBandFDDList4_va80ext();
                _Optionalue_RadioAccessCapabBandFDDList4_va80ext.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabBandFDDList4_va80ext = _Optionalue_RadioAccessCapabBandFDDList4_va80ext;
            }
        }
    }
}
