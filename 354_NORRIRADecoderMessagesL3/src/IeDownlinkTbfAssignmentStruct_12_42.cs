using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDownlinkTbfAssignmentStruct_12_42
    {
        public IePfi pfi
        {
            get;
            internal set;
        }

        public byte RLC_MODE
        {
            get;
            internal set;
        }

        public byte TFIAssignment
        {
            get;
            internal set;
        }

        public byte CONTROL_ACK
        {
            get;
            internal set;
        }

        public IeEgprsWindowSize OptionalegprsWindowSize
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePfi pfiDummy = new IePfi();
            pfiDummy.Decode(frame, cursor, context);
            this.pfi = pfiDummy;

            RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TFIAssignment = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            CONTROL_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeEgprsWindowSize OptionalegprsWindowSize = new IeEgprsWindowSize();
                OptionalegprsWindowSize.Decode(frame, cursor, context);
                this.OptionalegprsWindowSize = OptionalegprsWindowSize;
            }
        }
    }
}
