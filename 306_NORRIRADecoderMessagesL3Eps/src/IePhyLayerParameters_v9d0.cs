using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhyLayerParameters_v9d0 
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeDummyIE optionaltm5_FDD_r9;
        private IeDummyIE optionaltm5_TDD_r9;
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
        public IeDummyIE Optionaltm5_FDD_r9
        {
            get
            {
                return this.optionaltm5_FDD_r9;
            }
            internal set
            {
                optionaltm5_FDD_r9 = value;
            }
        }
        public IeDummyIE Optionaltm5_TDD_r9
        {
            get
            {
                return this.optionaltm5_TDD_r9;
            }
            internal set
            {
                optionaltm5_TDD_r9 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
 IeAsn1OptionalBitmap RHSA27188A = new IeAsn1OptionalBitmap();
 RHSA27188A.Decode(frame, cursor, context, 2);
 BitmapOfOptionalFlags = RHSA27188A;
 if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
 {
  IeDummyIE RHSB0110A2F = new IeDummyIE();
  RHSB0110A2F.Decode(frame, cursor, context);
  Optionaltm5_FDD_r9 = RHSB0110A2F;
 }
 if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
 {
  IeDummyIE RHS1A3D023F = new IeDummyIE();
  RHS1A3D023F.Decode(frame, cursor, context);
  Optionaltm5_TDD_r9 = RHS1A3D023F;
 }
        }
    }
}
