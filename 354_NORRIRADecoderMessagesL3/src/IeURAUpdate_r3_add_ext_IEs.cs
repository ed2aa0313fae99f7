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
    public class IeURAUpdate_r3_add_ext_IEs
    {
        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeURAUpdate_v7e0ext_IEs uraUpdate_v7e0ext { get; internal set; }
        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            IeURAUpdate_v7e0ext_IEs uraUpdate_v7e0ext = new IeURAUpdate_v7e0ext_IEs();
            uraUpdate_v7e0ext.Decode(frame, cursor, context);

            this.uraUpdate_v7e0ext = uraUpdate_v7e0ext;

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagnonCriticalExtensions OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtensions = OptionalnonCriticalExtensions;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagnonCriticalExtensions
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
