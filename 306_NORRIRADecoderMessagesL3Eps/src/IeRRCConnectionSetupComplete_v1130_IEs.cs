using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetupComplete_v1130_IEs 
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeDummyIE optionalconnEstFailInfoAvailable_r11;
        private TagnonCriticalExtension optionalnonCriticalExtension;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                bitmapOfOptionalFlags = value;
            }
        }
        public IeDummyIE OptionalconnEstFailInfoAvailable_r11
        {
            get
            {
                return this.optionalconnEstFailInfoAvailable_r11;
            }
            internal set
            {
                optionalconnEstFailInfoAvailable_r11 = value;
            }
        }
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return this.optionalnonCriticalExtension;
            }
            internal set
            {
                optionalnonCriticalExtension = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
 IeAsn1OptionalBitmap RHS99F9EB6F = new IeAsn1OptionalBitmap();
 RHS99F9EB6F.Decode(frame, cursor, context, 2);
 BitmapOfOptionalFlags = RHS99F9EB6F;
 if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
 {
  IeDummyIE RHSEC06E37E = new IeDummyIE();
  RHSEC06E37E.Decode(frame, cursor, context);
  OptionalconnEstFailInfoAvailable_r11 = RHSEC06E37E;
 }
 if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
 {
  TagnonCriticalExtension RHS3250C055 = new TagnonCriticalExtension();
  RHS3250C055.Decode(frame, cursor, context);
  OptionalnonCriticalExtension = RHS3250C055;
 }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension 
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
