using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeIntraFreqMeasurementSysInfo_ECN0
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqMeasurementSysInfo_ECN0
    {
        /// <summary>
        /// Gets a bitmap of the optional or default fields this IE has.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeMeasurementIdentity OptionalintraFreqMeasurementID { get; internal set; }

        public IeIntraFreqCellInfoSI_List_ECN0 OptionalintraFreqCellInfoSI_List { get; internal set; }

        public IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity { get; internal set; }

        public IeIntraFreqReportingQuantityForRACH OptionalintraFreqReportingQuantityForRACH { get; internal set; }

        public MaxReportedCellsOnRACH? OptionalmaxReportedCellsOnRACH { get; internal set; }

        public IeReportingInfoForCellDCH OptionalreportingInfoForCellDCH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap le_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            le_BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = le_BitmapOfOptionalFlags;
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementIdentity le_OptionalintraFreqMeasurementID = new IeMeasurementIdentity();
                le_OptionalintraFreqMeasurementID.Decode(frame, cursor, context);
                this.OptionalintraFreqMeasurementID = le_OptionalintraFreqMeasurementID;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeIntraFreqCellInfoSI_List_ECN0 le_OptionalintraFreqCellInfoSI_List = new IeIntraFreqCellInfoSI_List_ECN0();
                le_OptionalintraFreqCellInfoSI_List.Decode(frame, cursor, context);
                this.OptionalintraFreqCellInfoSI_List = le_OptionalintraFreqCellInfoSI_List;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeIntraFreqMeasQuantity le_OptionalintraFreqMeasQuantity = new IeIntraFreqMeasQuantity();
                le_OptionalintraFreqMeasQuantity.Decode(frame, cursor, context);
                this.OptionalintraFreqMeasQuantity = le_OptionalintraFreqMeasQuantity;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeIntraFreqReportingQuantityForRACH le_OptionalintraFreqReportingQuantityForRACH = new IeIntraFreqReportingQuantityForRACH();
                le_OptionalintraFreqReportingQuantityForRACH.Decode(frame, cursor, context);
                this.OptionalintraFreqReportingQuantityForRACH = le_OptionalintraFreqReportingQuantityForRACH;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                Int32 le_maxReportedCellsOnRACH = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalmaxReportedCellsOnRACH = (MaxReportedCellsOnRACH)le_maxReportedCellsOnRACH;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeReportingInfoForCellDCH le_OptionalreportingInfoForCellDCH = new IeReportingInfoForCellDCH();
                le_OptionalreportingInfoForCellDCH.Decode(frame, cursor, context);
                this.OptionalreportingInfoForCellDCH = le_OptionalreportingInfoForCellDCH;
            }
        }
    } // class IeIntraFreqMeasurementSysInfo_ECN0
}
