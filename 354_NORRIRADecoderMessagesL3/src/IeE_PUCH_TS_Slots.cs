namespace NORRIRA.Decoder.Messages.L3
{
    using System.Text;
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_PUCH_TS_Slots
    {
        public byte ts_Number
        {
            get;
            internal set;
        }

        public IeMidambleShiftAndBurstType_EDCH midambleShiftAndBurstType
        {
            get;
            internal set;
        }

        #region methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ts_Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            IeMidambleShiftAndBurstType_EDCH localmidambleShiftAndBurstType = new IeMidambleShiftAndBurstType_EDCH();
            localmidambleShiftAndBurstType.Decode(frame, cursor, context);
            midambleShiftAndBurstType = localmidambleShiftAndBurstType;
        }
        #endregion
    }
}
