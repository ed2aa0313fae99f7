namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    /// <summary> IE EventResults_v770ext &lt;br&gt; 3GPP TS 25.331 11.16.0  10.3.7.91 </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable()] 
    public class IeEventResults_v770ext 
    {
        public byte _choice_2 { 
            get;
            internal set;
        }

        /// <summary> IE ue_positioning_MeasurementEventResults &lt;br&gt; Choice Option: Present if _choice_2 = ue_positioning_MeasurementEventResults</summary>
        public IeUE_Positioning_MeasurementEventResults_v770ext Optionalue_positioning_MeasurementEventResults { 
            get;
            internal set;
        }

        /// <summary> Decode </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = 0;
            switch (_choice_2)
            {
                case 0:
                    var optionalue_positioning_MeasurementEventResults = new IeUE_Positioning_MeasurementEventResults_v770ext();
                    optionalue_positioning_MeasurementEventResults.Decode(frame, cursor, context);
                    Optionalue_positioning_MeasurementEventResults = optionalue_positioning_MeasurementEventResults;
                    break;
            }
        }
    }
}
