using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeUL_CCTrCH_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }

        public IeUL_TargetSIR ul_TargetSIR { get; internal set; }

        public IeTimeInfo timeInfo { get; internal set; }

        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get; internal set; }

        public byte _choice_2 { get; internal set; }

        
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class Tagtdd384
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }

            public IeUplinkTimeslotsCodes Optionalul_CCTrCH_TimeslotsCodes { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd384 = bitmapOfOptionalFlags;

                if(BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                {
                    var ul_CCTrCH_TimeslotsCodes = new IeUplinkTimeslotsCodes();
                    ul_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
                    this.Optionalul_CCTrCH_TimeslotsCodes = ul_CCTrCH_TimeslotsCodes;
                }

            }

        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class Tagtdd128
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

            public IeUplinkTimeslotsCodes_LCR_r4 Optionalul_CCTrCH_TimeslotsCodes { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd128 = bitmapOfOptionalFlags;

                if(BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    var ul_CCTrCH_TimeslotsCodes = new IeUplinkTimeslotsCodes_LCR_r4();
                    ul_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
                    this.Optionalul_CCTrCH_TimeslotsCodes = ul_CCTrCH_TimeslotsCodes;
                }

            }

        }

        public Tagtdd384 Optionaltdd384 { get; internal set; }

        public Tagtdd128 Optionaltdd128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var tfcs_ID = new IeTFCS_IdentityPlain();
                tfcs_ID.Decode(frame, cursor, context);
                this.Optionaltfcs_ID = tfcs_ID;
            }

            var ul_TargetSIR = new IeUL_TargetSIR();
            ul_TargetSIR.Decode(frame, cursor, context);
            this.ul_TargetSIR = ul_TargetSIR;

            var timeInfo = new IeTimeInfo();
            timeInfo.Decode(frame, cursor, context);
            this.timeInfo = timeInfo;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var commonTimeslotInfo = new IeCommonTimeslotInfo();
                commonTimeslotInfo.Decode(frame, cursor, context);
                this.OptionalcommonTimeslotInfo = commonTimeslotInfo;
            }

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    var tdd384 = new Tagtdd384();
                    tdd384.Decode(frame, cursor, context);
                    this.Optionaltdd384 = tdd384;
                    break;
                }
                case 1:
                {
                    var tdd128 = new Tagtdd128();
                    tdd128.Decode(frame, cursor, context);
                    this.Optionaltdd128 = tdd128;
                    break;
                }
                default:
                    break;
            }
            
        }

    }
}
