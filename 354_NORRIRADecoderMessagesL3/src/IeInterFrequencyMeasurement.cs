namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    // IeInterFrequencyMeasurement
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFrequencyMeasurement 
    {
        #region Fields

        #endregion

        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeInterFreqCellInfoList interFreqCellInfoList
        {
            get;
            internal set;
        }

        public IeInterFreqMeasQuantity OptionalinterFreqMeasQuantity
        {
            get;
            internal set;
        }

        public IeInterFreqReportingQuantity OptionalinterFreqReportingQuantity
        {
            get;
            internal set;
        }

        public IeMeasurementValidity OptionalmeasurementValidity
        {
            get;
            internal set;
        }

        public IeUE_AutonomousUpdateMode OptionalinterFreqSetUpdate
        {
            get;
            internal set;
        }

        public IeInterFreqReportCriteria reportCriteria
        {
            get;
            internal set;
        }

        #endregion

        #region Public methods

        // Method: Decode
        // Description: Reads the type from the given DataFrame.
        // Param cursor: A cursor that specifics where to start reading.
        // Param context: The object context that may be unmodified or updated by the decode process. 
        // Param 'frame': The DataFrame containing the data to be parsed.
               public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
              {
                  IeAsn1OptionalBitmap local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                  local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
                  this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags; 
              }
              {
                  IeInterFreqCellInfoList local_interFreqCellInfoList = new IeInterFreqCellInfoList();
                  local_interFreqCellInfoList.Decode(frame, cursor, context);
                  this.interFreqCellInfoList = local_interFreqCellInfoList; 
              }
              if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
              {
                  IeInterFreqMeasQuantity local_OptionalinterFreqMeasQuantity = new IeInterFreqMeasQuantity();
                  local_OptionalinterFreqMeasQuantity.Decode(frame, cursor, context);
                  this.OptionalinterFreqMeasQuantity = local_OptionalinterFreqMeasQuantity; 
              }
              if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
              {
                  IeInterFreqReportingQuantity local_OptionalinterFreqReportingQuantity = new IeInterFreqReportingQuantity();
                  local_OptionalinterFreqReportingQuantity.Decode(frame, cursor, context);
                  this.OptionalinterFreqReportingQuantity = local_OptionalinterFreqReportingQuantity; 
              }
              if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
              {
                  IeMeasurementValidity local_OptionalmeasurementValidity = new IeMeasurementValidity();
                  local_OptionalmeasurementValidity.Decode(frame, cursor, context);
                  this.OptionalmeasurementValidity = local_OptionalmeasurementValidity; 
              }
              if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
              {
                  IeUE_AutonomousUpdateMode local_OptionalinterFreqSetUpdate = new IeUE_AutonomousUpdateMode();
                  local_OptionalinterFreqSetUpdate.Decode(frame, cursor, context);
                  this.OptionalinterFreqSetUpdate = local_OptionalinterFreqSetUpdate; 
              }
              {
                  IeInterFreqReportCriteria local_reportCriteria = new IeInterFreqReportCriteria();
                  local_reportCriteria.Decode(frame, cursor, context);
                  this.reportCriteria = local_reportCriteria; 
              }
        }

        #endregion
    }

}
