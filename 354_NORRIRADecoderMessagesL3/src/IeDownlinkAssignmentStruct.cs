using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDownlinkAssignmentStruct
    {
        public IeTimeslotAllocation timeslotAllocation
        {
            get;
            internal set;
        }
        public IeDownlinkTbfAssignmentStruct_12_42 downlinkTbfAssignmentStruct
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTimeslotAllocation tmptimeslotAllocation = new IeTimeslotAllocation();
            tmptimeslotAllocation.Decode(frame, cursor, context);
            this.timeslotAllocation = tmptimeslotAllocation;
            IeDownlinkTbfAssignmentStruct_12_42 tmpdownlinkTbfAssignmentStruct = new IeDownlinkTbfAssignmentStruct_12_42();
            tmpdownlinkTbfAssignmentStruct.Decode(frame, cursor, context);
            this.downlinkTbfAssignmentStruct = tmpdownlinkTbfAssignmentStruct;
        }
    }
}
