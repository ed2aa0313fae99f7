using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    public partial class IeQualcommLteMacLogSubpacket_MacRachAttempt
    {
        /// <summary>
        /// Optional Qualcomm Tag MSG2
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMSG2
        {
            private ushort _rachMsg2BackoffVal;
            private byte _rachMsg2Result;
            private ushort _rachMsg2Tcrnti;
            private ushort _rachMsg2TaValue;

            /// <summary>
            /// RACH Message 2 Backoff Value
            /// </summary>
            public ushort RachMsg2BackoffVal
            {
                get
                {
                    return _rachMsg2BackoffVal;
                }
                internal set
                {
                    _rachMsg2BackoffVal = value;
                }
            }

            /// <summary>
            /// RACH Message 2 Result
            /// </summary>
            public byte RachMsg2Result
            {
                get
                {
                    return _rachMsg2Result;
                }
                internal set
                {
                    _rachMsg2Result = value;
                }
            }

            /// <summary>
            /// RACH Message 2 TCRNTI
            /// </summary>
            public ushort RachMsg2Tcrnti
            {
                get
                {
                    return _rachMsg2Tcrnti;
                }
                internal set
                {
                    _rachMsg2Tcrnti = value;
                }
            }

            /// <summary>
            /// RACH Message 2 TA Value
            /// </summary>
            public ushort RachMsg2TaValue
            {
                get
                {
                    return _rachMsg2TaValue;
                }
                internal set
                {
                    _rachMsg2TaValue = value;
                }
            }

            /// <summary>
            /// Decode this IE
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                RachMsg2BackoffVal = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RachMsg2Result = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RachMsg2Tcrnti = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RachMsg2TaValue = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
