using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeCellSelectReselectInfoSIB_11_12_HCS_RSCP
    {
        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
            {
                get;
                internal set;
            }

            public IeQ_QualMin Optionalq_QualMin
            {
                get;
                internal set;
            }

            public IeQ_RxlevMin Optionalq_RxlevMin
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfddTmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfddTmp.Decode(frame, cursor, context,2);
                BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfddTmp;
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeQ_QualMin Optionalq_QualMinTmp = new IeQ_QualMin();
                    Optionalq_QualMinTmp.Decode(frame, cursor, context); 
                    Optionalq_QualMin = Optionalq_QualMinTmp;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeQ_RxlevMin Optionalq_RxlevMinTmp = new IeQ_RxlevMin();
                    Optionalq_RxlevMinTmp.Decode(frame, cursor, context); 
                    Optionalq_RxlevMin = Optionalq_RxlevMinTmp;
                }

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
            {
                get;
                internal set;
            }

            public IeQ_RxlevMin Optionalq_RxlevMin
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagstddTmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstddTmp.Decode(frame, cursor, context,1);
                BitmapOfOptionalFlagstdd = BitmapOfOptionalFlagstddTmp;
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeQ_RxlevMin Optionalq_RxlevMinTmp = new IeQ_RxlevMin();
                    Optionalq_RxlevMinTmp.Decode(frame, cursor, context); 
                    Optionalq_RxlevMin = Optionalq_RxlevMinTmp;
                }

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Taggsm
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm
            {
                get;
                internal set;
            }

            public IeQ_RxlevMin Optionalq_RxlevMin
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsmTmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsgsmTmp.Decode(frame, cursor, context,1);
                BitmapOfOptionalFlagsgsm = BitmapOfOptionalFlagsgsmTmp;
                if (BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0))
                {
                    IeQ_RxlevMin Optionalq_RxlevMinTmp = new IeQ_RxlevMin();
                    Optionalq_RxlevMinTmp.Decode(frame, cursor, context); 
                    Optionalq_RxlevMin = Optionalq_RxlevMinTmp;
                }

            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeQ_OffsetS_N Optionalq_OffsetS_N
        {
            get;
            internal set;
        }

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
        {
            get;
            internal set;
        }

        public IeHCS_NeighbouringCellInformation_RSCP Optionalhcs_NeighbouringCellInformation_RSCP
        {
            get;
            internal set;
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public Tagfdd Optionalfdd
        {
            get;
            internal set;
        }

        public Tagtdd Optionaltdd
        {
            get;
            internal set;
        }

        public Taggsm Optionalgsm
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsTmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTmp.Decode(frame, cursor, context,3);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsTmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeQ_OffsetS_N Optionalq_OffsetS_NTmp = new IeQ_OffsetS_N();
                Optionalq_OffsetS_NTmp.Decode(frame, cursor, context); 
                Optionalq_OffsetS_N = Optionalq_OffsetS_NTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_PowerTmp = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_PowerTmp.Decode(frame, cursor, context); 
                OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_PowerTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeHCS_NeighbouringCellInformation_RSCP Optionalhcs_NeighbouringCellInformation_RSCPTmp = new IeHCS_NeighbouringCellInformation_RSCP();
                Optionalhcs_NeighbouringCellInformation_RSCPTmp.Decode(frame, cursor, context); 
                Optionalhcs_NeighbouringCellInformation_RSCP = Optionalhcs_NeighbouringCellInformation_RSCPTmp;
            }
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 2);
            switch(_choice_2)
            {
                case 0:
                {
                    Tagfdd OptionalfddTmp = new Tagfdd();
                    OptionalfddTmp.Decode(frame, cursor, context); 
                    Optionalfdd = OptionalfddTmp;
                }
                    break;
                case 1:
                {
                    Tagtdd OptionaltddTmp = new Tagtdd();
                    OptionaltddTmp.Decode(frame, cursor, context); 
                    Optionaltdd = OptionaltddTmp;
                }
                    break;
                case 2:
                {
                    Taggsm OptionalgsmTmp = new Taggsm();
                    OptionalgsmTmp.Decode(frame, cursor, context); 
                    Optionalgsm = OptionalgsmTmp;
                }
                    break;
                default:
                    break;
            }
        }
    }
}
