using System;
using System.Text;
using System.Runtime;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_HSPDSCH_Information_r8
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeHS_SCCH_Info_r7 Optionalhs_scch_Info { get; internal set; }
        public IeMeasurement_Feedback_Info_r7 Optionalmeasurement_feedback_Info { get; internal set; }
        public byte _choice_2 { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public byte _choice_4 { get; internal set; }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }
                public IeDL_HSPDSCH_TS_Configuration Optionaldl_HSPDSCH_TS_Configuration { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.BitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
                    this.BitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
                    if ((this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0) == true))
                    {
                        this.Optionaldl_HSPDSCH_TS_Configuration = new IeDL_HSPDSCH_TS_Configuration();
                        this.Optionaldl_HSPDSCH_TS_Configuration.Decode(frame, cursor, context);
                    }
                }
            }
            public Tagtdd384 Optionaltdd384 { get; internal set; }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd768
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 { get; internal set; }
                public IeDL_HSPDSCH_TS_Configuration_VHCR Optionaldl_HSPDSCH_TS_Configuration { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.BitmapOfOptionalFlagstdd768 = new IeAsn1OptionalBitmap();
                    this.BitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 1);
                    if ((this.BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0) == true))
                    {
                        this.Optionaldl_HSPDSCH_TS_Configuration = new IeDL_HSPDSCH_TS_Configuration_VHCR();
                        this.Optionaldl_HSPDSCH_TS_Configuration.Decode(frame, cursor, context);
                    }
                }
            }
            public Tagtdd768 Optionaltdd768 { get; internal set; }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
                public IeHS_PDSCH_Midamble_Configuration_TDD128 Optionalhs_PDSCH_Midamble_Configuration_tdd128 { get; internal set; }
                public IeDL_MultiCarrier_Information Optionaldl_MultiCarrier_Information { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                    this.BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 2);
                    if ((this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0) == true))
                    {
                        this.Optionalhs_PDSCH_Midamble_Configuration_tdd128 = new IeHS_PDSCH_Midamble_Configuration_TDD128();
                        this.Optionalhs_PDSCH_Midamble_Configuration_tdd128.Decode(frame, cursor, context);
                    }
                    if ((this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1) == true))
                    {
                        this.Optionaldl_MultiCarrier_Information = new IeDL_MultiCarrier_Information();
                        this.Optionaldl_MultiCarrier_Information.Decode(frame, cursor, context);
                    }
                }
            }
            public Tagtdd128 Optionaltdd128 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (this._choice_4)
                {
                    case (byte)0:
                        {
                            this.Optionaltdd384 = new Tagtdd384();
                            this.Optionaltdd384.Decode(frame, cursor, context);
                        }
                        break;
                    case (byte)1:
                        {
                            this.Optionaltdd768 = new Tagtdd768();
                            this.Optionaltdd768.Decode(frame, cursor, context);
                        }
                        break;
                    case (byte)2:
                        {
                            this.Optionaltdd128 = new Tagtdd128();
                            this.Optionaltdd128.Decode(frame, cursor, context);
                        }
                        break;
                }
            }
        }
        public Tagtdd Optionaltdd { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IeDummyIE Optionaldl_64QAM_Configured { get; internal set; }
            public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                this.BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                if ((this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0) == true))
                {
                    this.Optionaldl_64QAM_Configured = new IeDummyIE();
                    this.Optionaldl_64QAM_Configured.Decode(frame, cursor, context);
                }
                if ((this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1) == true))
                {
                    var tempval = 0;
                    this.Optionalhs_DSCH_TBSizeTable = (HS_DSCH_TBSizeTable)tempval;
                }
            }
        }
        public Tagfdd Optionalfdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true))
            {
                Optionalhs_scch_Info = new IeHS_SCCH_Info_r7();
                Optionalhs_scch_Info.Decode(frame, cursor, context);
            }
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true))
            {
                Optionalmeasurement_feedback_Info = new IeMeasurement_Feedback_Info_r7();
                Optionalmeasurement_feedback_Info.Decode(frame, cursor, context);
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (byte)0:
                    {
                        Optionaltdd = new Tagtdd();
                        Optionaltdd.Decode(frame, cursor, context);
                    }
                    break;
                case (byte)1:
                    {
                        Optionalfdd = new Tagfdd();
                        Optionalfdd.Decode(frame, cursor, context);
                    }
                    break;
            }
        }
    }
}
