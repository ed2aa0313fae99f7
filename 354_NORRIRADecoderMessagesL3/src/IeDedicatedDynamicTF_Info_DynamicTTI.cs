using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDedicatedDynamicTF_Info_DynamicTTI
    {
        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeBitModeRLC_SizeInfo OptionalbitMode
        {
            get;
            internal set;
        } // 00000000 (a_choice)

        public IeOctetModeRLC_SizeInfoType1 OptionaloctetModeType1
        {
            get;
            internal set;
        } // 00000001 (a_choice)

        public IeNumberOfTbSizeAndTTIList numberOfTbSizeAndTTIList
        {
            get;
            internal set;
        } // Sequence-Of

        public IeLogicalChannelList logicalChannelList
        {
            get;
            internal set;
        } // Sequence-Of

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            _choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (_choice_2)
            {
                case 0:
                    IeBitModeRLC_SizeInfo tmpbitMode = new IeBitModeRLC_SizeInfo();
                    tmpbitMode.Decode(frame, cursor, context);
                    OptionalbitMode = tmpbitMode;
                    break;
                case 1:
                    IeOctetModeRLC_SizeInfoType1 tmpoctetModeType1 = new IeOctetModeRLC_SizeInfoType1();
                    tmpoctetModeType1.Decode(frame, cursor, context);
                    OptionaloctetModeType1 = tmpoctetModeType1;
                    break;
                default:
                    break;
            }

            IeNumberOfTbSizeAndTTIList tmpnumberOfTbSizeAndTTIList = new IeNumberOfTbSizeAndTTIList();
            tmpnumberOfTbSizeAndTTIList.Decode(frame, cursor, context);
            numberOfTbSizeAndTTIList = tmpnumberOfTbSizeAndTTIList;

            IeLogicalChannelList tmplogicalChannelList = new IeLogicalChannelList();
            tmplogicalChannelList.Decode(frame, cursor, context);
            logicalChannelList = tmplogicalChannelList;
        }
    }
}
