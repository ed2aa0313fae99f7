using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_MeasuredResults
    {
        #region Properties

        public byte _choice_2 { get; internal set; }
        public IeUTRAN_GANSSReferenceTime Optionalutran_GANSSReferenceTimeResult { get; internal set; }
        public IeGANSSReferenceTimeOnly OptionalganssReferenceTimeOnly { get; internal set; }
        public IeGANSSGenericMeasurementInfo ganssGenericMeasurementInfo { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (byte) 0:
                {
                    IeUTRAN_GANSSReferenceTime tempUTRAN_GANSSReferenceTimeResult = new IeUTRAN_GANSSReferenceTime();
                    tempUTRAN_GANSSReferenceTimeResult.Decode(frame, cursor, context);
                    Optionalutran_GANSSReferenceTimeResult = tempUTRAN_GANSSReferenceTimeResult;
                    break;
                }
                case (byte) 1:
                {
                    IeGANSSReferenceTimeOnly tempganssReferenceTimeOnly = new IeGANSSReferenceTimeOnly();
                    tempganssReferenceTimeOnly.Decode(frame, cursor, context);
                    OptionalganssReferenceTimeOnly = tempganssReferenceTimeOnly;
                    break;
                }
            }
            IeGANSSGenericMeasurementInfo tempganssGenericMeasurementInfo = new IeGANSSGenericMeasurementInfo();
            tempganssGenericMeasurementInfo.Decode(frame, cursor, context);
            ganssGenericMeasurementInfo = tempganssGenericMeasurementInfo;
        }

        #endregion

    }
}
