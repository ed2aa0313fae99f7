using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This class represents an instance of the information element (IE) 'UE-Positioning-EventParam'
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_EventParam
    {
		/// <summary>
        /// This element/IE is of type  "ReportingAmount"
        /// </summary>
        public ReportingAmount reportingAmount
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "byte"
        /// </summary>
        public byte reportFirstFix
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "UE_Positioning_MeasurementInterval"
        /// </summary>
        public UE_Positioning_MeasurementInterval measurementInterval
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type  "IeUE_Positioning_EventSpecificInfo"
        /// </summary>
        public IeUE_Positioning_EventSpecificInfo eventSpecificInfo
		{
            get;
            internal set;
		}

        /// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE {
        ///     reportingAmount() -- Tag EIgnore
        ///     reportFirstFix() -- Tag EIgnore
        ///     measurementInterval() -- Tag EIgnore
        ///     eventSpecificInfo() -- Tag EIgnore
        /// }
        /// </code>
        /// </summary>
        ///
        /// <param name="frame">The <see cref="DataFrame"/> object that holds the binary data to be decoded.</param>
        /// <param name="cursor">The <see cref="Cursor"/> object pointing to the current offset in the data frame.</param>
        /// <param name="context">The <see cref="DecoderContext"/> object which provides accessibility to tools for decoding the byte stream.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            ReportingAmount __reportingAmount;
            __reportingAmount = (ReportingAmount)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.reportingAmount = __reportingAmount;
            this.reportFirstFix = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            UE_Positioning_MeasurementInterval __measurementInterval;
            __measurementInterval = (UE_Positioning_MeasurementInterval)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.measurementInterval = __measurementInterval;
            IeUE_Positioning_EventSpecificInfo __eventSpecificInfo = new IeUE_Positioning_EventSpecificInfo();
            __eventSpecificInfo.Decode(frame, cursor, context);
            this.eventSpecificInfo = __eventSpecificInfo;
        }
    }
}
