using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /*
	<Ie type="Group" name="MultipleTbfTimeslotReconfigure_Normal" >
		<Ie type="TAG1 (10.5.2.46)" name="CHA_CODE" presence="optional" />
		<Ie type="TAG2 (10.5.2.48)" name="globalPacketTimingAdvance" />
		<Ie type="TAG3 (10.5.2.25b)" name="frequencyParameters" presence="optional" />
		<Ie type="TAG4 (10.5.2.43)" name="packetExtendedTimingAdvance" presence="optional" />
		<Ie type="TLV-list (10.5.2.54.1)" name="multipleDownlinkAssignmentList" />
		<Ie type="TAG5 (10.5.2.55.1)" name="multipleUplinkAssignmentStruct" />
	</Ie>
	*/
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultipleTbfTimeslotReconfigure_Normal
    {
        public TagCHA_CODE OptionalCHA_CODE
        {
            get;
            internal set;
        }
        public IeGlobalPacketTimingAdvance globalPacketTimingAdvance
        {
            get;
            internal set;
        }
        public IeFrequencyParameters OptionalfrequencyParameters
        {
            get;
            internal set;
        }
        public IePacketExtendedTimingAdvance OptionalpacketExtendedTimingAdvance
        {
            get;
            internal set;
        }
        
        private ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct> m_multipleDownlinkAssignmentList;
        public ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct> MultipleDownlinkAssignmentList
        {
            get { if (m_multipleDownlinkAssignmentList == null) { m_multipleDownlinkAssignmentList = new ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct>(new List<IeMultipleDownlinkAssignmentStruct>()); } return m_multipleDownlinkAssignmentList; }
            internal set { m_multipleDownlinkAssignmentList = value; }
        }
        public IeMultipleUplinkAssignmentStruct multipleUplinkAssignmentStruct
        {
            get;
            internal set;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCHA_CODE
        {
            public byte CHANNEL_CODING_COMMAND
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CHANNEL_CODING_COMMAND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                TagCHA_CODE tCHA_CODE = new TagCHA_CODE();
                tCHA_CODE.Decode(frame, cursor, context);
                OptionalCHA_CODE = tCHA_CODE;
            }
            IeGlobalPacketTimingAdvance tglobalPacketTimingAdvance = new IeGlobalPacketTimingAdvance();
            tglobalPacketTimingAdvance.Decode(frame, cursor, context);
            globalPacketTimingAdvance = tglobalPacketTimingAdvance;
            if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                IeFrequencyParameters tfrequencyParameters = new IeFrequencyParameters();
                tfrequencyParameters.Decode(frame, cursor, context);
                OptionalfrequencyParameters = tfrequencyParameters;
            }
            if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                IePacketExtendedTimingAdvance tpacketExtendedTimingAdvance = new IePacketExtendedTimingAdvance();
                tpacketExtendedTimingAdvance.Decode(frame, cursor, context);
                OptionalpacketExtendedTimingAdvance = tpacketExtendedTimingAdvance;
            }
            List<IeMultipleDownlinkAssignmentStruct> ListmultipleDownlinkAssignmentList = new List<IeMultipleDownlinkAssignmentStruct>(64);
            for (var Looper = 0; Looper < 64 && (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)); Looper++)
            {
                IeMultipleDownlinkAssignmentStruct tmultipleDownlinkAssignmentList = new IeMultipleDownlinkAssignmentStruct();
                tmultipleDownlinkAssignmentList.Decode(frame, cursor, context);
                ListmultipleDownlinkAssignmentList.Add(tmultipleDownlinkAssignmentList);
            }
            MultipleDownlinkAssignmentList = new ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct>(ListmultipleDownlinkAssignmentList);
            IeMultipleUplinkAssignmentStruct tmultipleUplinkAssignmentStruct = new IeMultipleUplinkAssignmentStruct();
            tmultipleUplinkAssignmentStruct.Decode(frame, cursor, context);
            multipleUplinkAssignmentStruct = tmultipleUplinkAssignmentStruct;
        }
    }
}
