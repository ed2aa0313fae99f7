using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_RL_InfoNewSecServingCell
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_RGCH_Info
        {
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagreleaseIndicator
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            public byte _choice_2 { get; internal set; }
            public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }
            public IeE_DCH_RL_InfoNewSecServingCell.Tage_RGCH_Info.TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        IeE_RGCH_Information _Optionale_RGCH_Information = new IeE_RGCH_Information();
                        _Optionale_RGCH_Information.Decode(frame, cursor, context);
                        this.Optionale_RGCH_Information = _Optionale_RGCH_Information;
                        break;
                    case 1:
                        IeE_DCH_RL_InfoNewSecServingCell.Tage_RGCH_Info.TagreleaseIndicator _OptionalreleaseIndicator = new IeE_DCH_RL_InfoNewSecServingCell.Tage_RGCH_Info.TagreleaseIndicator();
                        _OptionalreleaseIndicator.Decode(frame, cursor, context);
                        this.OptionalreleaseIndicator = _OptionalreleaseIndicator;
                        break;
                }
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeE_AGCH_Information e_AGCH_Information { get; internal set; }
        public IeE_HICH_Information Optionale_HICH_Information { get; internal set; }
        public IeE_DCH_RL_InfoNewSecServingCell.Tage_RGCH_Info Optionale_RGCH_Info { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            IeE_AGCH_Information _e_AGCH_Information = new IeE_AGCH_Information();
            _e_AGCH_Information.Decode(frame, cursor, context);
            this.e_AGCH_Information = _e_AGCH_Information;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_HICH_Information _Optionale_HICH_Information = new IeE_HICH_Information();
                _Optionale_HICH_Information.Decode(frame, cursor, context);
                this.Optionale_HICH_Information = _Optionale_HICH_Information;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeE_DCH_RL_InfoNewSecServingCell.Tage_RGCH_Info _Optionale_RGCH_Info = new IeE_DCH_RL_InfoNewSecServingCell.Tage_RGCH_Info();
                _Optionale_RGCH_Info.Decode(frame, cursor, context);
                this.Optionale_RGCH_Info = _Optionale_RGCH_Info;
            }
        }
    }
}
