namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeSysInfoType15_v770ext_IEs 
    {
        
        public IeUE_Positioning_GPS_ReferenceTime_v770ext ue_Positioning_GPS_ReferenceTime {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            IeUE_Positioning_GPS_ReferenceTime_v770ext _ue_Positioning_GPS_ReferenceTime = new IeUE_Positioning_GPS_ReferenceTime_v770ext();
            _ue_Positioning_GPS_ReferenceTime.Decode( frame, cursor, context );
            ue_Positioning_GPS_ReferenceTime = _ue_Positioning_GPS_ReferenceTime;
        }
    }
}
