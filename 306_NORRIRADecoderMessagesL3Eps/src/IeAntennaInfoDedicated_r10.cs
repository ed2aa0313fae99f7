namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    //3GPP RRC CW variables
    using T_AntennaInfoCommon = System.Byte;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeAntennaInfoDedicated_r10
    {
        IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;
        T_AntennaInfoCommon m__transmissionMode_r10;
        IeAsn1PerDynamicBitString m__OptionalcodebookSubsetRestriction_r10;
        Byte m__choice_2;
        Tagrelease m__Optionalrelease;
        Tagsetup m__Optionalsetup;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.m__BitmapOfOptionalFlags;
            }

            internal set
            {
                this.m__BitmapOfOptionalFlags = value;
            }
        }
        public T_AntennaInfoCommon transmissionMode_r10
        {
            get
            {
                return this.m__transmissionMode_r10;
            }

            internal set
            {
                this.m__transmissionMode_r10 = value;
            }
        }

        public IeAsn1PerDynamicBitString OptionalcodebookSubsetRestriction_r10
        {
            get
            {
                return this.m__OptionalcodebookSubsetRestriction_r10;
            }

            internal set
            {
                this.m__OptionalcodebookSubsetRestriction_r10 = value;
            }
        }
        public Byte _choice_2
        {
            get
            {
                return this.m__choice_2;
            }

            internal set
            {
                this.m__choice_2 = value;
            }
        }
        public Tagrelease Optionalrelease
        {
            get
            {
                return this.m__Optionalrelease;
            }

            internal set
            {
                this.m__Optionalrelease = value;
            }
        }
        public Tagsetup Optionalsetup
        {
            get
            {
                return this.m__Optionalsetup;
            }

            internal set
            {
                this.m__Optionalsetup = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags;
            bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            transmissionMode_r10 = (T_AntennaInfoCommon)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
              IeAsn1PerDynamicBitString optionalcodebookSubsetRestriction_r10;
              optionalcodebookSubsetRestriction_r10 = new IeAsn1PerDynamicBitString();
              optionalcodebookSubsetRestriction_r10.Decode(frame, cursor, context);
              OptionalcodebookSubsetRestriction_r10 = optionalcodebookSubsetRestriction_r10;
            }
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
              case 0:
                Tagrelease tagrelease;
                tagrelease = new Tagrelease();
                tagrelease.Decode(frame, cursor, context);
                Optionalrelease = tagrelease;
                break;
              case 1:
                Tagsetup tagsetup;
                tagsetup = new Tagsetup();
                tagsetup.Decode(frame, cursor, context);
                Optionalsetup = tagsetup;
                break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup
        {
            Byte m__setup;
            public Byte setup
            {
                get
                {
                    return this.m__setup;
                }

                internal set
                {
                    this.m__setup = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              setup = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }
    }
}
