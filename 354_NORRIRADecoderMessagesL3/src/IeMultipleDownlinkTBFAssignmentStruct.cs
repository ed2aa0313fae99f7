using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultipleDownlinkTBFAssignmentStruct
    {
        private ReadOnlyCollection<IeDownlinkTBFAssignmentStruct> m_downlinkTBFAssignmentList;

		#region Properties

        public TagUCT OptionalUCT
        { 
            get; 
            internal set; 
        }

        public IeTimeslotAllocation ta
        { 
            get; 
            internal set; 
        }

        public ReadOnlyCollection<IeDownlinkTBFAssignmentStruct> DownlinkTBFAssignmentList
        {
            get
            { 
                if (m_downlinkTBFAssignmentList == null)
                {
                    m_downlinkTBFAssignmentList = new ReadOnlyCollection<IeDownlinkTBFAssignmentStruct>(new List<IeDownlinkTBFAssignmentStruct>());
                }
                return m_downlinkTBFAssignmentList; 
            }
            internal set { m_downlinkTBFAssignmentList = value; }
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagUCT info = new TagUCT();
                info.Decode(frame, cursor, context);
                OptionalUCT = info;

            }


            IeTimeslotAllocation info1 = new IeTimeslotAllocation();
            info1.Decode(frame, cursor, context);
            ta = info1;


            List<IeDownlinkTBFAssignmentStruct> listDownlinkTBFAssignmentList = new List<IeDownlinkTBFAssignmentStruct>(64);
            for (int i = 0; i < 64 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++)
            {
                IeDownlinkTBFAssignmentStruct info2 = new IeDownlinkTBFAssignmentStruct();
                info2.Decode(frame, cursor, context);
                listDownlinkTBFAssignmentList.Add(info2);
            }
            DownlinkTBFAssignmentList = new ReadOnlyCollection<IeDownlinkTBFAssignmentStruct>(listDownlinkTBFAssignmentList);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUCT
        {

			#region Properties

            public byte uplinkControlTimeslot
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                uplinkControlTimeslot = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);


            }
        }
    }
}
