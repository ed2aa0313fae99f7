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
    public class IeRadioBearerSetup_v950ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSecondaryCellMIMOparametersFDD_v950ext OptionalsecondaryCellMimoParameters { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSecondaryCellMIMOparametersFDD_v950ext OptionalsecondaryCellMimoParameters = new IeSecondaryCellMIMOparametersFDD_v950ext();
                OptionalsecondaryCellMimoParameters.Decode(frame, cursor, context);
                this.OptionalsecondaryCellMimoParameters = OptionalsecondaryCellMimoParameters;
            }

        }
    }
}
