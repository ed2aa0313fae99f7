using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFrequencyMeasurement_r9
    {
        //The following IEs use a presence bitmap (one bit per optional IE, in the order defined by the table below) to indicate whether or not each optional IE is present: 'intraFreqCellInfoList-r9', 'intraFreqCellInfoListOnSecULFreq', 'intraFreqMeasQuantity', 'intraFreqReportingQuantity', 'measurementValidity', 'intraFreqReportCriteria-r9'.
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {get; internal set;}

        
        public IeIntraFreqCellInfoList_r9 OptionalintraFreqCellInfoList
        {get; internal set;}

        
        public IeIntraFreqCellInfoListOnSecULFreq OptionalintraFreqCellInfoListOnSecULFreq
        {get; internal set;}

        
        public IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity
        {get; internal set;}

        
        public IeIntraFreqReportingQuantity OptionalintraFreqReportingQuantity
        {get; internal set;}

        
        public IeMeasurementValidity OptionalmeasurementValidity
        {get; internal set;}

        
        public IeIntraFreqReportCriteria_r9 OptionalreportCriteria
        {get; internal set;}

        /// <summary>
        /// Decodes the IeIntraFrequencyMeasurement-r9 object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            

            //decode IE {name=intraFreqCellInfoList-r9}
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntraFreqCellInfoList_r9 OptionalintraFreqCellInfoList = new IeIntraFreqCellInfoList_r9();
                OptionalintraFreqCellInfoList.Decode(frame, cursor, context);
                this.OptionalintraFreqCellInfoList = OptionalintraFreqCellInfoList;
                
            }

            //decode IE {name=intraFreqCellInfoListOnSecULFreq}
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeIntraFreqCellInfoListOnSecULFreq OptionalintraFreqCellInfoListOnSecULFreq = new IeIntraFreqCellInfoListOnSecULFreq();
                OptionalintraFreqCellInfoListOnSecULFreq.Decode(frame, cursor, context);
                this.OptionalintraFreqCellInfoListOnSecULFreq = OptionalintraFreqCellInfoListOnSecULFreq;
                
            }

            //decode IE {name=intraFreqMeasQuantity}
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity = new IeIntraFreqMeasQuantity();
                OptionalintraFreqMeasQuantity.Decode(frame, cursor, context);
                this.OptionalintraFreqMeasQuantity = OptionalintraFreqMeasQuantity;
                
            }

            //decode IE {name=intraFreqReportingQuantity}
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeIntraFreqReportingQuantity OptionalintraFreqReportingQuantity = new IeIntraFreqReportingQuantity();
                OptionalintraFreqReportingQuantity.Decode(frame, cursor, context);
                this.OptionalintraFreqReportingQuantity = OptionalintraFreqReportingQuantity;
                
            }

            //decode IE {name=measurementValidity}
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeMeasurementValidity OptionalmeasurementValidity = new IeMeasurementValidity();
                OptionalmeasurementValidity.Decode(frame, cursor, context);
                this.OptionalmeasurementValidity = OptionalmeasurementValidity;
                
            }

            //decode IE {name=reportCriteria}
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeIntraFreqReportCriteria_r9 OptionalreportCriteria = new IeIntraFreqReportCriteria_r9();
                OptionalreportCriteria.Decode(frame, cursor, context);
                this.OptionalreportCriteria = OptionalreportCriteria;
                
            }


        }
        
    }
}
