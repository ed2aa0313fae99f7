namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;


    /// <summary>
    /// ** IE Type: STRUCTURE
    ///  ** IE
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification = "Auto generated type members are implicitly public")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification="Generated from spreadsheet")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification="IE's may contain multiple classes")]

    public class IeIntraFreqMeasurementSysInfo_HCS_ECN0
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeMeasurementIdentity OptionalintraFreqMeasurementID { get; internal set; }

        public IeIntraFreqCellInfoSI_List_HCS_ECN0 OptionalintraFreqCellInfoSI_List { get; internal set; }

        public IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity { get; internal set; }

        public IeIntraFreqReportingQuantityForRACH OptionalintraFreqReportingQuantityForRACH { get; internal set; }

        public MaxReportedCellsOnRACH? OptionalmaxReportedCellsOnRACH { get; internal set; }

        public IeReportingInfoForCellDCH OptionalreportingInfoForCellDCH { get; internal set; }

        /// <summary>
        /// Use the Decode method to decode from a stream.
        /// </summary>
        /// <param name="frame">The Frame (needed for RBIR and other propeties)</param>
        /// <param name="cursor">A Cursor from which to read the data</param>
        /// <param name="context">A Context in which to work</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = bitmap;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementIdentity measurementId = new IeMeasurementIdentity();
                measurementId.Decode(frame, cursor, context);
                this.OptionalintraFreqMeasurementID = measurementId;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeIntraFreqCellInfoSI_List_HCS_ECN0 cellInfoList = new IeIntraFreqCellInfoSI_List_HCS_ECN0();
                cellInfoList.Decode(frame, cursor, context);
                this.OptionalintraFreqCellInfoSI_List = cellInfoList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeIntraFreqMeasQuantity measQuantity = new IeIntraFreqMeasQuantity();
                measQuantity.Decode(frame, cursor, context);
                this.OptionalintraFreqMeasQuantity = measQuantity;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeIntraFreqReportingQuantityForRACH reportingQuantity = new IeIntraFreqReportingQuantityForRACH();
                reportingQuantity.Decode(frame, cursor, context);
                this.OptionalintraFreqReportingQuantityForRACH = reportingQuantity;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                int OctedtAligneduemodeLCRr4val = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalmaxReportedCellsOnRACH = (MaxReportedCellsOnRACH) OctedtAligneduemodeLCRr4val;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeReportingInfoForCellDCH reportingInfo = new IeReportingInfoForCellDCH();
                reportingInfo.Decode(frame, cursor, context);
                this.OptionalreportingInfoForCellDCH = reportingInfo;
            }
        }
        
    } // close class definition 
} // close namespace declaration         
