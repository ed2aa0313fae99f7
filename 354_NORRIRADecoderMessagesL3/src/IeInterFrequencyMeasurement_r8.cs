namespace NORRIRA.Decoder.Messages.L3 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInterFrequencyMeasurement_r8 {
        
        public Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        
        public IeInterFreqCellInfoList_r8 interFreqCellInfoList {get; internal set;}
        
        public IeInterFreqMeasQuantity OptionalinterFreqMeasQuantity {get; internal set;}
        
        public IeInterFreqReportingQuantity OptionalinterFreqReportingQuantity {get; internal set;}
        
        public IeMeasurementValidity OptionalmeasurementValidity {get; internal set;}
        
        public IeUE_AutonomousUpdateMode OptionalinterFreqSetUpdate {get; internal set;}
        
        public byte? OptionaladjacentFrequencyIndex {get; internal set;}
        
        public IeInterFreqReportCriteria_r7 reportCriteria {get; internal set;}
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
            Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmapTmp = new Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmapTmp.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmapTmp;
            IeInterFreqCellInfoList_r8 IeInterFreqCellInfoList_r8Tmp = new IeInterFreqCellInfoList_r8();
            IeInterFreqCellInfoList_r8Tmp.Decode(frame, cursor, context);
            interFreqCellInfoList = IeInterFreqCellInfoList_r8Tmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeInterFreqMeasQuantity IeInterFreqMeasQuantityTmp = new IeInterFreqMeasQuantity();
                IeInterFreqMeasQuantityTmp.Decode(frame, cursor, context);
                OptionalinterFreqMeasQuantity = IeInterFreqMeasQuantityTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeInterFreqReportingQuantity IeInterFreqReportingQuantityTmp = new IeInterFreqReportingQuantity();
                IeInterFreqReportingQuantityTmp.Decode(frame, cursor, context);
                OptionalinterFreqReportingQuantity = IeInterFreqReportingQuantityTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeMeasurementValidity IeMeasurementValidityTmp = new IeMeasurementValidity();
                IeMeasurementValidityTmp.Decode(frame, cursor, context);
                OptionalmeasurementValidity = IeMeasurementValidityTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeUE_AutonomousUpdateMode IeUE_AutonomousUpdateModeTmp = new IeUE_AutonomousUpdateMode();
                IeUE_AutonomousUpdateModeTmp.Decode(frame, cursor, context);
                OptionalinterFreqSetUpdate = IeUE_AutonomousUpdateModeTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                OptionaladjacentFrequencyIndex = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            }
            IeInterFreqReportCriteria_r7 IeInterFreqReportCriteria_r7Tmp = new IeInterFreqReportCriteria_r7();
            IeInterFreqReportCriteria_r7Tmp.Decode(frame, cursor, context);
            reportCriteria = IeInterFreqReportCriteria_r7Tmp;
        }
    }
}
