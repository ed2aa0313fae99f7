using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQ_LpmInfo_10C5
    {
        private byte fieldSR_ID;
        public byte SR_ID
        {
            get
            {
                {
                    return this.fieldSR_ID;
                }
            }
            internal set
            {
                {
                    this.fieldSR_ID = value;
                }
            }
        }

        private byte fieldLOGICAL_RESOURCE;
        public byte LOGICAL_RESOURCE
        {
            get
            {
                {
                    return this.fieldLOGICAL_RESOURCE;
                }
            }
            internal set
            {
                {
                    this.fieldLOGICAL_RESOURCE = value;
                }
            }
        }

        private byte fieldPHYSICAL_RESOURCE;
        public byte PHYSICAL_RESOURCE
        {
            get
            {
                {
                    return this.fieldPHYSICAL_RESOURCE;
                }
            }
            internal set
            {
                {
                    this.fieldPHYSICAL_RESOURCE = value;
                }
            }
        }

        private byte fieldFORWARD;
        public byte FORWARD
        {
            get
            {
                {
                    return this.fieldFORWARD;
                }
            }
            internal set
            {
                {
                    this.fieldFORWARD = value;
                }
            }
        }

        private byte fieldREVERSE;
        public byte REVERSE
        {
            get
            {
                {
                    return this.fieldREVERSE;
                }
            }
            internal set
            {
                {
                    this.fieldREVERSE = value;
                }
            }
        }

        private byte fieldreserved;
        public byte reserved
        {
            get
            {
                {
                    return this.fieldreserved;
                }
            }
            internal set
            {
                {
                    this.fieldreserved = value;
                }
            }
        }

        private byte fieldPRIORITY;
        public byte PRIORITY
        {
            get
            {
                {
                    return this.fieldPRIORITY;
                }
            }
            internal set
            {
                {
                    this.fieldPRIORITY = value;
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SR_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.LOGICAL_RESOURCE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PHYSICAL_RESOURCE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FORWARD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.REVERSE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.reserved = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.PRIORITY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
