namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// 10.3.7.54b	UE positioning GANSS measured results
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_GANSS_MeasuredResults_v860ext
    {
        
        public IeGANSSGenericMeasurementInfo_v860ext ganssGenericMeasurementInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGANSSGenericMeasurementInfo_v860ext temp_ganssGenericMeasurementInfo = new IeGANSSGenericMeasurementInfo_v860ext();
            temp_ganssGenericMeasurementInfo.Decode(frame, cursor, context);
            this.ganssGenericMeasurementInfo = temp_ganssGenericMeasurementInfo;
        }
    }
}
