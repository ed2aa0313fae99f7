namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeIntraFreqEventCriteriaOnSecULFreq
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeIntraFreqEventOnSecULFreq event_ { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeHysteresis hysteresis { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.TimeToTrigger timeToTrigger { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeReportingCellStatus OptionalreportingCellStatus { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Read the optional flags
            IeAsn1OptionalBitmap brOptionalFlags = new IeAsn1OptionalBitmap();
            brOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = brOptionalFlags;

            // 1
            var ieIntraFreqEventOnSecULFreq = new NORRIRA.Decoder.Messages.L3.IeIntraFreqEventOnSecULFreq();
            ieIntraFreqEventOnSecULFreq.Decode(frame, cursor, context);
            event_ = ieIntraFreqEventOnSecULFreq;


            // 2
            var ieHysteresis = new NORRIRA.Decoder.Messages.L3.IeHysteresis();
            ieHysteresis.Decode(frame, cursor, context);
            hysteresis = ieHysteresis;


            // 3
            int tempVariable3;
            tempVariable3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            timeToTrigger = (NORRIRA.Decoder.Messages.L3.TimeToTrigger)tempVariable3;

            // 4
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ieReportingCellStatus = new NORRIRA.Decoder.Messages.L3.IeReportingCellStatus();
                ieReportingCellStatus.Decode(frame, cursor, context);
                OptionalreportingCellStatus = ieReportingCellStatus;
            }


        }
    }
#pragma warning restore 1591
}
