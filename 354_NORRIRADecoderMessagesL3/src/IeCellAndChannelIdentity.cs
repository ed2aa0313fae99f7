namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCellAndChannelIdentity
    {
        public NORRIRA.Decoder.Messages.L3.BurstType burstType { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeMidambleShiftLong midambleShift { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeTimeslotNumber timeslot { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeCellParametersID cellParametersID { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // 1
            int tempVariable0;
            tempVariable0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            burstType = (NORRIRA.Decoder.Messages.L3.BurstType)tempVariable0;

            // 2
            var ieMidambleShiftLong = new NORRIRA.Decoder.Messages.L3.IeMidambleShiftLong();
            ieMidambleShiftLong.Decode(frame, cursor, context);
            midambleShift = ieMidambleShiftLong;


            // 3
            var ieTimeslotNumber = new NORRIRA.Decoder.Messages.L3.IeTimeslotNumber();
            ieTimeslotNumber.Decode(frame, cursor, context);
            timeslot = ieTimeslotNumber;


            // 4
            var ieCellParametersID = new NORRIRA.Decoder.Messages.L3.IeCellParametersID();
            ieCellParametersID.Decode(frame, cursor, context);
            cellParametersID = ieCellParametersID;

        }
    }
#pragma warning restore 1591
}
