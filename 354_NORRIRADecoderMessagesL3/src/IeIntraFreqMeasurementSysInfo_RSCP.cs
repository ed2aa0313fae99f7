namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IeIntraFreqMeasurementSysInfo_RSCP 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqMeasurementSysInfo_RSCP
    {
        /// <summary>
        /// Bitmap of optional flags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: intraFreqMeasurementID 
        /// </summary>
        public IeMeasurementIdentity OptionalintraFreqMeasurementID
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: intraFreqCellInfoSI_List 
        /// </summary>
        public IeIntraFreqCellInfoSI_List_RSCP OptionalintraFreqCellInfoSI_List
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: intraFreqMeasQuantity 
        /// </summary>
        public IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: intraFreqReportingQuantityForRACH 
        /// </summary>
        public IeIntraFreqReportingQuantityForRACH OptionalintraFreqReportingQuantityForRACH
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: maxReportedCellsOnRACH 
        /// </summary>
        public MaxReportedCellsOnRACH? OptionalmaxReportedCellsOnRACH
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: reportingInfoForCellDCH 
        /// </summary>
        public IeReportingInfoForCellDCH OptionalreportingInfoForCellDCH
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding BitmapOfOptionalFlags
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            
            // Decode intraFreqMeasurementID if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementIdentity OptionalintraFreqMeasurementIDDecoded = new IeMeasurementIdentity();
                OptionalintraFreqMeasurementIDDecoded.Decode(frame, cursor, context);
                this.OptionalintraFreqMeasurementID = OptionalintraFreqMeasurementIDDecoded;
            }
            // Decode intraFreqCellInfoSI_List if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeIntraFreqCellInfoSI_List_RSCP OptionalintraFreqCellInfoSI_ListDecoded = new IeIntraFreqCellInfoSI_List_RSCP();
                OptionalintraFreqCellInfoSI_ListDecoded.Decode(frame, cursor, context);
                this.OptionalintraFreqCellInfoSI_List = OptionalintraFreqCellInfoSI_ListDecoded;
            }
            // Decode intraFreqMeasQuantity if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantityDecoded = new IeIntraFreqMeasQuantity();
                OptionalintraFreqMeasQuantityDecoded.Decode(frame, cursor, context);
                this.OptionalintraFreqMeasQuantity = OptionalintraFreqMeasQuantityDecoded;
            }
            // Decode intraFreqReportingQuantityForRACH if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeIntraFreqReportingQuantityForRACH OptionalintraFreqReportingQuantityForRACHDecoded = new IeIntraFreqReportingQuantityForRACH();
                OptionalintraFreqReportingQuantityForRACHDecoded.Decode(frame, cursor, context);
                this.OptionalintraFreqReportingQuantityForRACH = OptionalintraFreqReportingQuantityForRACHDecoded;
            }
            // Decode maxReportedCellsOnRACH if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                uint OptionalmaxReportedCellsOnRACHValue = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                this.OptionalmaxReportedCellsOnRACH = ((MaxReportedCellsOnRACH)(OptionalmaxReportedCellsOnRACHValue));
            }
            // Decode reportingInfoForCellDCH if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeReportingInfoForCellDCH OptionalreportingInfoForCellDCHDecoded = new IeReportingInfoForCellDCH();
                OptionalreportingInfoForCellDCHDecoded.Decode(frame, cursor, context);
                this.OptionalreportingInfoForCellDCH = OptionalreportingInfoForCellDCHDecoded;
            }
        }
    }
}
