using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents MultipleTbfAllocation IE.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeMultipleTbfAllocationStruct
    {
        public byte EXTENDED_DYNAMIC_ALLOCATION { get; internal set; }

        public TagEXT OptionalEXT { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagEXT
        {
            public byte P0 { get; internal set; }
            public byte PR_MODE { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                P0 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                PR_MODE = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }

        public TagEXT2 OptionalEXT2 { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagEXT2
        {
            public IeTimeSlotDescriptionStruct timeSlotDescriptionStruct { get; internal set; }

            public ReadOnlyCollection<IeUplinkTbfAssignmentStruct> UplinkTBFAssignmentList
            {
                get
                {
                    if (m_uplinkTBFAssignmentList == null)
                    {
                        m_uplinkTBFAssignmentList = new ReadOnlyCollection<IeUplinkTbfAssignmentStruct>(new List<IeUplinkTbfAssignmentStruct>());
                    }
                    return m_uplinkTBFAssignmentList;
                }
                internal set
                {
                    m_uplinkTBFAssignmentList = value;
                }
            }

            ReadOnlyCollection<IeUplinkTbfAssignmentStruct> m_uplinkTBFAssignmentList;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var timeSlotDescription = new IeTimeSlotDescriptionStruct();
                timeSlotDescription.Decode(frame, cursor, context);
                timeSlotDescriptionStruct = timeSlotDescription;

                List<IeUplinkTbfAssignmentStruct> uplinkTbfAssignments = new List<IeUplinkTbfAssignmentStruct>(64);
                for (int i0 = 0; i0 < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i0++)
                {
                    var uplinkTbfAssignment = new IeUplinkTbfAssignmentStruct();
                    uplinkTbfAssignment.Decode(frame, cursor, context);
                    uplinkTbfAssignments.Add(uplinkTbfAssignment);
                }
                UplinkTBFAssignmentList = new ReadOnlyCollection<IeUplinkTbfAssignmentStruct>(uplinkTbfAssignments);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            EXTENDED_DYNAMIC_ALLOCATION = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var optional0 = new TagEXT();
                optional0.Decode(frame, cursor, context);
                OptionalEXT = optional0;
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                var optional1 = new TagEXT2();
                optional1.Decode(frame, cursor, context);
                OptionalEXT2 = optional1;
            }
        }
    }
}
