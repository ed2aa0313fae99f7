using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteUmRb
    {
        private IeTvpLength1_3 ieiLength;

        private byte rbId;

        private byte active;

        private LteRbType mode;

        private byte tReordering;

        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return ieiLength;
            }
            internal set
            {
                ieiLength = value;
            }
        }

        public byte RbId
        {
            get
            {
                return rbId;
            }
            internal set
            {
                rbId = value;
            }
        }

        public byte Active
        {
            get
            {
                return active;
            }
            internal set
            {
                active = value;
            }
        }

        public LteRbType Mode
        {
            get
            {
                return mode;
            }
            internal set
            {
                mode = value;
            }
        }

        public byte TReordering
        {
            get
            {
                return tReordering;
            }
            internal set
            {
                tReordering = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthIe = new IeTvpLength1_3();
            lengthIe.Decode(frame, cursor, context);
            IeiLength = lengthIe;
            cursor.PushBitLimit((int)((IeiLength.Length * 8)));
            try
            {
                RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (RbId > 15)
                {
                    context.AddRangeFaultWarning("Threshold value out of acceptable range", (object)RbId, "reject RB - Valid RbId values are from 0-15 as per 3GPP 36.331v.8.6.0 section 6.3.2 - RB-Identity", ((int)((cursor.BitPosition - 8))), ((int)((cursor.BitPosition - 1))));
                }
                Active = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                uint num = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                Mode = ((LteRbType)(num));
                TReordering = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (TReordering > 200)
                {
                    context.AddRangeFaultWarning("Threshold value out of acceptable range", (object)TReordering, "reject TReordering - Valid TReordering values are from 0-200", ((int)((cursor.BitPosition - 8))), ((int)((cursor.BitPosition - 1))));
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
