using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IePICH_ForHSDPASupportedPaging_TDD128
    {
        public byte _choice_2 { get; internal set; }

        
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class Tagimplicit_
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsimplicit_ { get; internal set; }

            public IeOccurrenceSequenceNumberOfPICH OptionaloccurrenceSequenceNumberOfPICH { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsimplicit_ = bitmapOfOptionalFlags;

                if(BitmapOfOptionalFlagsimplicit_.BitFlagIsValidAndEnabled(0))
                {
                    var occurrenceSequenceNumberOfPICH = new IeOccurrenceSequenceNumberOfPICH();
                    occurrenceSequenceNumberOfPICH.Decode(frame, cursor, context);
                    this.OptionaloccurrenceSequenceNumberOfPICH = occurrenceSequenceNumberOfPICH;
                }

            }

        }

        public Tagimplicit_ Optionalimplicit_ { get; internal set; }

        public IePICH_Info_LCR_r4 Optionalexplicit_kwd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    var implicit_ = new Tagimplicit_();
                    implicit_.Decode(frame, cursor, context);
                    this.Optionalimplicit_ = implicit_;
                    break;
                }
                case 1:
                {
                    var explicit_kwd = new IePICH_Info_LCR_r4();
                    explicit_kwd.Decode(frame, cursor, context);
                    this.Optionalexplicit_kwd = explicit_kwd;
                    break;
                }
                default:
                    break;
            }
            
        }

    }
}
