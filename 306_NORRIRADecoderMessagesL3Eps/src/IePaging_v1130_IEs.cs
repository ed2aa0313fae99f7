using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePaging_v1130_IEs
    {
        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        private IeDummyIE m_Optionaleab_ParamModification_r11;
        private TagnonCriticalExtension m_OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get{ return m_bitmapOfOptionalFlags; }
            internal set { m_bitmapOfOptionalFlags = value; }
        }

        public IeDummyIE Optionaleab_ParamModification_r11
        {
            get{ return m_Optionaleab_ParamModification_r11; }
            internal set { m_Optionaleab_ParamModification_r11 = value; }
        }

        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get{ return m_OptionalnonCriticalExtension; }
            internal set { m_OptionalnonCriticalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE Optionaleab_ParamModification_r11 = new IeDummyIE();
                Optionaleab_ParamModification_r11.Decode(frame, cursor, context);
                this.Optionaleab_ParamModification_r11 = Optionaleab_ParamModification_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagnonCriticalExtension OptionalnonCriticalExtension = new TagnonCriticalExtension();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = OptionalnonCriticalExtension;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

            }
        }
    }
}
