using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    public partial class IeQualcommLteMacLogSubpacket_MacRachAttempt
    {
        /// <summary>
        /// Optional Qualcomm Tag MSG3
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMSG3
        {
            private uint _rachMsg3GrantRaw;
            private ushort _rachMsg3Grant;
            private byte _rachMsgHarqId;

            /// <summary>
            /// RACH Message 3 Grant Raw
            /// </summary>
            public uint RachMsg3GrantRaw
            {
                get
                {
                    return _rachMsg3GrantRaw;
                }
                internal set
                {
                    _rachMsg3GrantRaw = value;
                }
            }

            /// <summary>
            /// RACH Message 3 Grant
            /// </summary>
            public ushort RachMsg3Grant
            {
                get
                {
                    return _rachMsg3Grant;
                }
                internal set
                {
                    _rachMsg3Grant = value;
                }
            }

            /// <summary>
            /// RACH Message HARQ ID
            /// </summary>
            public byte RachMsgHarqId
            {
                get
                {
                    return _rachMsgHarqId;
                }
                internal set
                {
                    _rachMsgHarqId = value;
                }
            }

            /// <summary>
            /// Decode this IE
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                RachMsg3GrantRaw = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                RachMsg3Grant = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RachMsgHarqId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
