namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeControlChannelDRXInfo_TDD128_r8
    {
        public byte _choice_2 { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagcontinue_
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscontinue_ { get; internal set; }
            public EnablingDelay_TDD128? OptionalenablingDelay { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap OptionalBitmapOfOptionalFlagscontinue_ = new IeAsn1OptionalBitmap();
                OptionalBitmapOfOptionalFlagscontinue_.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagscontinue_ = OptionalBitmapOfOptionalFlagscontinue_;
                if ((this.BitmapOfOptionalFlagscontinue_.BitFlagIsValidAndEnabled(0) == true))
                {
                    int tmpselectval = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.OptionalenablingDelay = (EnablingDelay_TDD128)tmpselectval;
                }
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagnewOperation
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewOperation { get; internal set; }
            public IeHS_SCCH_DRX_Info_TDD128 hS_SCCH_Drx_Info { get; internal set; }
            public IeE_AGCH_DRX_Info_TDD128 Optionale_AGCH_Drx_Info { get; internal set; }
            public EnablingDelay_TDD128 enablingDelay { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap OptionalBitmapOfOptionalFlagsnewOperation = new IeAsn1OptionalBitmap();
                OptionalBitmapOfOptionalFlagsnewOperation.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsnewOperation = OptionalBitmapOfOptionalFlagsnewOperation;
                IeHS_SCCH_DRX_Info_TDD128 hS_SCCH_Drx_Info = new IeHS_SCCH_DRX_Info_TDD128();
                hS_SCCH_Drx_Info.Decode(frame, cursor, context);
                this.hS_SCCH_Drx_Info = hS_SCCH_Drx_Info;
                if ((this.BitmapOfOptionalFlagsnewOperation.BitFlagIsValidAndEnabled(0) == true))
                {
                    IeE_AGCH_DRX_Info_TDD128 Optionale_AGCH_Drx_Info = new IeE_AGCH_DRX_Info_TDD128();
                    Optionale_AGCH_Drx_Info.Decode(frame, cursor, context);
                    this.Optionale_AGCH_Drx_Info = Optionale_AGCH_Drx_Info;
                }
                this.enablingDelay = (EnablingDelay_TDD128)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
        public IeControlChannelDRXInfo_TDD128_r8.Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public IeControlChannelDRXInfo_TDD128_r8.TagnewOperation OptionalnewOperation { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeControlChannelDRXInfo_TDD128_r8.Tagcontinue_ Optionalcontinue_ = new IeControlChannelDRXInfo_TDD128_r8.Tagcontinue_();
                    Optionalcontinue_.Decode(frame, cursor, context);
                    this.Optionalcontinue_ = Optionalcontinue_;
                    break;
                case 1:
                    IeControlChannelDRXInfo_TDD128_r8.TagnewOperation OptionalnewOperation = new IeControlChannelDRXInfo_TDD128_r8.TagnewOperation();
                    OptionalnewOperation.Decode(frame, cursor, context);
                    this.OptionalnewOperation = OptionalnewOperation;
                    break;
                default:
                    break;
            }
        }
    }
}
