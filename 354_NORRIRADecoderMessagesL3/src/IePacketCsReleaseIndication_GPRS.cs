using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /*
	<Ie type="Group" name="Packet Cs Release Indication3 GPRS" lenientOrdering="true">
		<Ie type="TAG1 (11.2.28)" name="frequencyParameters" presence="optional" />
		<Ie type="TAG2 (11.2.38)" name="packetExtendedTimingAdvance" presence="optional" />
		<Ie type="TLV-list (11.2.37)" name="MultipleDownlinkAssignmentList" presence="optional"  />
		<Ie type="TAG3 (none)" name="UL_TBF" presence="optional" />
	</Ie>
	*/
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePacketCsReleaseIndication_GPRS
    {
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
        public ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct_11_2_37> OptionalMultipleDownlinkAssignmentList
        {
            get;
            internal set;
        }
        public TagUL_TBF OptionalUL_TBF
        {
            get;
            internal set;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUL_TBF
        {
            public TagCHA_CODE OptionalCHA_CODE
            {
                get;
                internal set;
            }
            public IeMultipleUplinkAssignmentStruct_11_2_37 multipleUplinkAssignmentStruct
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
                IeMultipleUplinkAssignmentStruct_11_2_37 tmultipleUplinkAssignmentStruct = new IeMultipleUplinkAssignmentStruct_11_2_37();
                tmultipleUplinkAssignmentStruct.Decode(frame, cursor, context);
                multipleUplinkAssignmentStruct = tmultipleUplinkAssignmentStruct;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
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
            if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                List<IeMultipleDownlinkAssignmentStruct_11_2_37> ListMultipleDownlinkAssignmentList = new List<IeMultipleDownlinkAssignmentStruct_11_2_37>(64);
                for (var Looper = 0; Looper < 64 && (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)); Looper++)
                {
                    IeMultipleDownlinkAssignmentStruct_11_2_37 tMultipleDownlinkAssignmentList = new IeMultipleDownlinkAssignmentStruct_11_2_37();
                    tMultipleDownlinkAssignmentList.Decode(frame, cursor, context);
                    ListMultipleDownlinkAssignmentList.Add(tMultipleDownlinkAssignmentList);
                }
                OptionalMultipleDownlinkAssignmentList = new ReadOnlyCollection<IeMultipleDownlinkAssignmentStruct_11_2_37>(ListMultipleDownlinkAssignmentList);
            }
            if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                TagUL_TBF tUL_TBF = new TagUL_TBF();
                tUL_TBF.Decode(frame, cursor, context);
                OptionalUL_TBF = tUL_TBF;
            }
        }
    }
}
