using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSPS_ConfigUL 
    {
        private byte choice;
        private Tagrelease optionalrelease;
        private Tagsetup optionalsetup;
        public byte _choice_2
        {
            get
            {
                return this.choice;
            }
            internal set
            {
                choice = value;
            }
        }
        public Tagrelease Optionalrelease
        {
            get
            {
                return this.optionalrelease;
            }
            internal set
            {
                optionalrelease = value;
            }
        }
        public Tagsetup Optionalsetup
        {
            get
            {
                return this.optionalsetup;
            }
            internal set
            {
                optionalsetup = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
 _choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
 switch (_choice_2)
 {
  case 0:
  {
   Tagrelease RHS_5F6D8B8C = new Tagrelease();
   RHS_5F6D8B8C.Decode(frame, cursor, context);
   Optionalrelease = RHS_5F6D8B8C;
   break;
  }
  case 1:
  {
   Tagsetup RHSC5679372 = new Tagsetup();
   RHSC5679372.Decode(frame, cursor, context);
   Optionalsetup = RHSC5679372;
   break;
  }
 }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease 
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup 
        {
            private byte ellipsisFlag;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagssetup;
            private byte semiPersistSchedIntervalULValue;
            private byte implicitReleaseAfterValue;
            private Tagp0_Persistent optionalp0_Persistent;
            private IeDummyIE optionaltwoIntervalsConfig;
            private TagExtension optionalExtension;
            public byte ellipsis
            {
                get
                {
                    return this.ellipsisFlag;
                }
                internal set
                {
                    ellipsisFlag = value;
                }
            }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup
            {
                get
                {
                    return this.bitmapOfOptionalFlagssetup;
                }
                internal set
                {
                    bitmapOfOptionalFlagssetup = value;
                }
            }
            public byte semiPersistSchedIntervalUL
            {
                get
                {
                    return this.semiPersistSchedIntervalULValue;
                }
                internal set
                {
                    semiPersistSchedIntervalULValue = value;
                }
            }
            public byte implicitReleaseAfter
            {
                get
                {
                    return this.implicitReleaseAfterValue;
                }
                internal set
                {
                    implicitReleaseAfterValue = value;
                }
            }
            public Tagp0_Persistent Optionalp0_Persistent
            {
                get
                {
                    return this.optionalp0_Persistent;
                }
                internal set
                {
                    optionalp0_Persistent = value;
                }
            }
            public IeDummyIE OptionaltwoIntervalsConfig
            {
                get
                {
                    return this.optionaltwoIntervalsConfig;
                }
                internal set
                {
                    optionaltwoIntervalsConfig = value;
                }
            }
            public TagExtension OptionalExtension
            {
                get
                {
                    return this.optionalExtension;
                }
                internal set
                {
                    optionalExtension = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
 ellipsis = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
 IeAsn1OptionalBitmap RHS7F8425B7 = new IeAsn1OptionalBitmap();
 RHS7F8425B7.Decode(frame, cursor, context, 2);
 BitmapOfOptionalFlagssetup = RHS7F8425B7;
 semiPersistSchedIntervalUL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
 implicitReleaseAfter = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
 if (BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0))
 {
  Tagp0_Persistent RHS1E458EB1 = new Tagp0_Persistent();
  RHS1E458EB1.Decode(frame, cursor, context);
  Optionalp0_Persistent = RHS1E458EB1;
 }
 if (BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(1))
 {
  IeDummyIE RHS094BBA44 = new IeDummyIE();
  RHS094BBA44.Decode(frame, cursor, context);
  OptionaltwoIntervalsConfig = RHS094BBA44;
 }
 if (ellipsis == 1)
 {
  TagExtension RHS4E3AA3B4 = new TagExtension();
  RHS4E3AA3B4.Decode(frame, cursor, context);
  OptionalExtension = RHS4E3AA3B4;
 }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagp0_Persistent 
            {
                private sbyte p0_NominalPUSCH_PersistentValue;
                private sbyte p0_UE_PUSCH_PersistentValue;
                public sbyte p0_NominalPUSCH_Persistent
                {
                    get
                    {
                        return this.p0_NominalPUSCH_PersistentValue;
                    }
                    internal set
                    {
                        p0_NominalPUSCH_PersistentValue = value;
                    }
                }
                public sbyte p0_UE_PUSCH_Persistent
                {
                    get
                    {
                        return this.p0_UE_PUSCH_PersistentValue;
                    }
                    internal set
                    {
                        p0_UE_PUSCH_PersistentValue = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
  p0_NominalPUSCH_Persistent = (sbyte)(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 126);
 p0_UE_PUSCH_Persistent = (sbyte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 8);
                }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension 
            {
                private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
                private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
                public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
                {
                    get
                    {
                        return this.bitmapLength;
                    }
                    internal set
                    {
                        bitmapLength = value;
                    }
                }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
                {
                    get
                    {
                        return this.bitmapOfOptionalFlagsExtension;
                    }
                    internal set
                    {
                        bitmapOfOptionalFlagsExtension = value;
                    }
                }
                public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
                {
                    get
                    {
                        return this.unknownExtensionAddition;
                    }
                    internal set
                    {
                        unknownExtensionAddition = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
 IeAsn1NormallySmallNonNegativeWholeNumber RHS98D125A6 = new IeAsn1NormallySmallNonNegativeWholeNumber();
 RHS98D125A6.Decode(frame, cursor, context);
 BitmapLength = RHS98D125A6;
 IeAsn1OptionalBitmap RHS72B062E1 = new IeAsn1OptionalBitmap();
 RHS72B062E1.Decode(frame, cursor, context, BitmapLength.Value + 1);
 BitmapOfOptionalFlagsExtension = RHS72B062E1;
 IeAsn1PerUnknownExtensionAddition RHSA009FE85 = new IeAsn1PerUnknownExtensionAddition();
 RHSA009FE85.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
 UnknownExtensionAddition = RHSA009FE85;
                }
            }
        }
    }
}
