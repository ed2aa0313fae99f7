namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeSoundingRS_UL_ConfigCommon
    {

        private byte bce = default(byte);

        public byte _choice_2
        {
            get
            {
                return this.bce;
            }
            internal set
            {
                this.bce = value;
            }
        }

        private Tagrelease bcf = default(Tagrelease);

        public Tagrelease Optionalrelease
        {
            get
            {
                return this.bcf;
            }
            internal set
            {
                this.bcf = value;
            }
        }

        private Tagsetup bcg = default(Tagsetup);

        public Tagsetup Optionalsetup
        {
            get
            {
                return this.bcg;
            }
            internal set
            {
                this.bcg = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (this._choice_2)
            {
                case 0:
                    Tagrelease tagrelease = new Tagrelease();
                    tagrelease.Decode(frame, cursor, context);
                    this.Optionalrelease = tagrelease;
                    break;
                case 1:
                    Tagsetup tagsetup = new Tagsetup();
                    tagsetup.Decode(frame, cursor, context);
                    this.Optionalsetup = tagsetup;
                    break;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagrelease
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagsetup
        {
            private IeAsn1OptionalBitmap bch = default(IeAsn1OptionalBitmap);

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup
            {
                get
                {
                    return this.bch;
                }
                internal set
                {
                    this.bch = value;
                }
            }

            private byte bci = default(byte);

            public byte srs_BandwidthConfig
            {
                get
                {
                    return this.bci;
                }
                internal set
                {
                    this.bci = value;
                }
            }

            private byte bcj = default(byte);

            public byte srs_SubframeConfig
            {
                get
                {
                    return this.bcj;
                }
                internal set
                {
                    this.bcj = value;
                }
            }

            private byte bck = default(byte);

            public byte ackNackSRS_SimultaneousTransmission
            {
                get
                {
                    return this.bck;
                }
                internal set
                {
                    this.bck = value;
                }
            }

            private IeDummyIE bcl = default(IeDummyIE);

            public IeDummyIE Optionalsrs_MaxUpPts
            {
                get
                {
                    return this.bcl;
                }
                internal set
                {
                    this.bcl = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagssetup = ieAsn1OptionalBitmap;
                this.srs_BandwidthConfig = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.srs_SubframeConfig = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.ackNackSRS_SimultaneousTransmission = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (this.BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0))
                {
                    IeDummyIE ieDummyIE = new IeDummyIE();
                    ieDummyIE.Decode(frame, cursor, context);
                    this.Optionalsrs_MaxUpPts = ieDummyIE;
                }
            }
        }
    }
}
