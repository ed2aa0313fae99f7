namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeTrafficVolumeEventResults 
    {
        
        public IeUL_TrCH_Identity ul_transportChannelCausingEvent {
          get;
          internal set;
        }
        
        public TrafficVolumeEventType trafficVolumeEventIdentity {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
          // A:
          IeUL_TrCH_Identity _ul_transportChannelCausingEvent = new IeUL_TrCH_Identity();
          _ul_transportChannelCausingEvent.Decode( frame, cursor, context );
          ul_transportChannelCausingEvent = _ul_transportChannelCausingEvent;
          
          // B:
          int _trafficVolumeEventIdentity = (int)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ));
          trafficVolumeEventIdentity = (TrafficVolumeEventType)_trafficVolumeEventIdentity;
        }
    }
}
