using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMbmsPtmChannelDescription
    {
        public IeFrequencyParameters OptionalfreqPraram {get; internal set;}
        public IeTimeslotAllocation timeslots {get; internal set;}
        public IeEgprsWindowSize OptionalegprsWindowSize {get; internal set;}
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpfreqPraram = new IeFrequencyParameters();
                tmpfreqPraram.Decode(frame, cursor, context);
                OptionalfreqPraram = tmpfreqPraram;
            }
            IeTimeslotAllocation tmptimeslots = new IeTimeslotAllocation();
            tmptimeslots.Decode(frame, cursor, context);
            timeslots = tmptimeslots;
            
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var tmpegprsWindowSize = new IeEgprsWindowSize();
                tmpegprsWindowSize.Decode(frame, cursor, context);
                OptionalegprsWindowSize = tmpegprsWindowSize;
            }
        }
    }
}
