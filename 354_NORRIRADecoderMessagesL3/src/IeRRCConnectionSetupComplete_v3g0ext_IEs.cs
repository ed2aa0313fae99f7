using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Drawing.Design;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeRRCConnectionSetupComplete_v3g0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_RadioAccessCapability_v3g0ext Optionalue_RadioAccessCapability_v3g0ext { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapability_v3g0ext Optionalue_RadioAccessCapability_v3g0ext = new IeUE_RadioAccessCapability_v3g0ext();
                Optionalue_RadioAccessCapability_v3g0ext.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapability_v3g0ext = Optionalue_RadioAccessCapability_v3g0ext;
            }

        }
    }
}
