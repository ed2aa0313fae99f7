using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellSelectReselectInfoSIB_11_12_RSCP
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeQ_OffsetS_N Optionalq_OffsetS_N { get; internal set; }

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        public byte _choice_2 { get; internal set; }

        public IeCellSelectReselectInfoSIB_11_12_RSCP.Tagfdd Optionalfdd { get; internal set; }

        public IeCellSelectReselectInfoSIB_11_12_RSCP.Tagtdd Optionaltdd { get; internal set; }

        public IeCellSelectReselectInfoSIB_11_12_RSCP.Taggsm Optionalgsm { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeQ_OffsetS_N offsetSN = new IeQ_OffsetS_N();
                offsetSN.Decode(frame, cursor, context);
                this.Optionalq_OffsetS_N = offsetSN;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMaxAllowedUL_TX_Power maxAllowedPower = new IeMaxAllowedUL_TX_Power();
                maxAllowedPower.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = maxAllowedPower;
            }
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (this._choice_2)
            {
                case 0:
                    IeCellSelectReselectInfoSIB_11_12_RSCP.Tagfdd fdd = new IeCellSelectReselectInfoSIB_11_12_RSCP.Tagfdd();
                    fdd.Decode(frame, cursor, context);
                    this.Optionalfdd = fdd;
                    break;
                case 1:
                    IeCellSelectReselectInfoSIB_11_12_RSCP.Tagtdd tdd = new IeCellSelectReselectInfoSIB_11_12_RSCP.Tagtdd();
                    tdd.Decode(frame, cursor, context);
                    this.Optionaltdd = tdd;
                    break;
                case 2:
                    IeCellSelectReselectInfoSIB_11_12_RSCP.Taggsm gsm = new IeCellSelectReselectInfoSIB_11_12_RSCP.Taggsm();
                    gsm.Decode(frame, cursor, context);
                    this.Optionalgsm = gsm;
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            public IeQ_QualMin Optionalq_QualMin { get; internal set; }

            public IeQ_RxlevMin Optionalq_RxlevMin { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsfdd = bitmap;
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeQ_QualMin qualMin = new IeQ_QualMin();
                    qualMin.Decode(frame, cursor, context);
                    this.Optionalq_QualMin = qualMin;
                }
                if (!this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                    return;
                IeQ_RxlevMin rxlevMin = new IeQ_RxlevMin();
                rxlevMin.Decode(frame, cursor, context);
                this.Optionalq_RxlevMin = rxlevMin;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            public IeQ_RxlevMin Optionalq_RxlevMin { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = bitmap;
                if (!this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                    return;
                IeQ_RxlevMin rxlevMin = new IeQ_RxlevMin();
                rxlevMin.Decode(frame, cursor, context);
                this.Optionalq_RxlevMin = rxlevMin;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taggsm
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm { get; internal set; }

            public IeQ_RxlevMin Optionalq_RxlevMin { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsgsm = bitmap;
                if (!this.BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0))
                    return;
                IeQ_RxlevMin rxlevMin = new IeQ_RxlevMin();
                rxlevMin.Decode(frame, cursor, context);
                this.Optionalq_RxlevMin = rxlevMin;
            }
        }
    }
}
