using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm LTE Mac RACH Attempt
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeQualcommLteMacLogSubpacket_MacRachAttempt
    {
        private byte _retxCounter;
        private RachResultV1? _optionalRachResultV1;
        private RachResultV2? _optionalRachResultV2;
        private byte _contentionProcedure;
        private byte _rachMsgBitmask;
        private TagMSG1 _optionalMsg1;
        private TagMSG2 _optionalMsg2;
        private TagMSG3 _optionalMsg3;

        /// <summary>
        /// Retransmission Counter
        /// </summary>
        public byte RetxCounter
        {
            get
            {
                return _retxCounter;
            }
            internal set
            {
                _retxCounter = value;
            }
        }

        /// <summary>
        /// Version 1 RACH result
        /// </summary>
        public RachResultV1? OptionalRachResultV1
        {
            get
            {
                return _optionalRachResultV1;
            }
            internal set
            {
                _optionalRachResultV1 = value;
            }
        }

        /// <summary>
        /// Version 2 RACH result
        /// </summary>
        public RachResultV2? OptionalRachResultV2
        {
            get
            {
                return _optionalRachResultV2;
            }
            internal set
            {
                _optionalRachResultV2 = value;
            }
        }

        /// <summary>
        /// Contention Procedure
        /// </summary>
        public byte ContentionProcedure
        {
            get
            {
                return _contentionProcedure;
            }
            internal set
            {
                _contentionProcedure = value;
            }
        }

        /// <summary>
        /// RACH Message Bit Mask
        /// </summary>
        public byte RachMsgBitmask
        {
            get
            {
                return _rachMsgBitmask;
            }
            internal set
            {
                _rachMsgBitmask = value;
            }
        }

        /// <summary>
        /// Optional Message 1 Details
        /// </summary>
        public TagMSG1 OptionalMSG1
        {
            get
            {
                return _optionalMsg1;
            }
            internal set
            {
                _optionalMsg1 = value;
            }
        }

        /// <summary>
        /// Optional Message 2 Details
        /// </summary>
        public TagMSG2 OptionalMSG2
        {
            get
            {
                return _optionalMsg2;
            }
            internal set
            {
                _optionalMsg2 = value;
            }
        }

        /// <summary>
        /// Optional Message 3 Details
        /// </summary>
        public TagMSG3 OptionalMSG3
        {
            get
            {
                return _optionalMsg3;
            }
            internal set
            {
                _optionalMsg3 = value;
            }
        }

        /// <summary>
        /// Decode this IE
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte subpacketVersion)
        {
            RetxCounter = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (subpacketVersion == 1)
            {
                OptionalRachResultV1 = (RachResultV1)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }
            else
            {
                OptionalRachResultV2 = (RachResultV2)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }

            ContentionProcedure = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RachMsgBitmask = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if ((RachMsgBitmask & 0x01) == 0x01)
            {
                //this record can store subpacket within
                {
                    TagMSG1 subPayload = new TagMSG1();
                    subPayload.Decode(frame, cursor, context);
                    OptionalMSG1 = subPayload;
                }
            }

            if ((RachMsgBitmask & 0x02) == 0x02)
            {
                //this record can store subpacket within
                {
                    TagMSG2 subPayload = new TagMSG2();
                    subPayload.Decode(frame, cursor, context);
                    OptionalMSG2 = subPayload;
                }
            }

            if ((RachMsgBitmask & 0x04) == 0x04)
            {
                //this record can store subpacket within
                {
                    TagMSG3 subPayload = new TagMSG3();
                    subPayload.Decode(frame, cursor, context);
                    OptionalMSG3 = subPayload;
                }
            }
        }
    }
}
