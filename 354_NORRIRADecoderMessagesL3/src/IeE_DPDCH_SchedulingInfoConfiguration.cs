using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DPDCH_SchedulingInfoConfiguration
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public E_DPDCH_PeriodicyOfSchedInfo? OptionalperiodicityOfSchedInfo_NoGrant { get; internal set; }
        public E_DPDCH_PeriodicyOfSchedInfo? OptionalperiodicityOfSchedInfo_Grant { get; internal set; }
        public byte powerOffsetForSchedInfo { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                int _choice = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.OptionalperiodicityOfSchedInfo_NoGrant = (E_DPDCH_PeriodicyOfSchedInfo)_choice;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                int _choice = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.OptionalperiodicityOfSchedInfo_Grant = (E_DPDCH_PeriodicyOfSchedInfo)_choice;
            }
            this.powerOffsetForSchedInfo = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
