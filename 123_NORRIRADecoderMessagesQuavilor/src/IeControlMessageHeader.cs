using System;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeControlMessageHeader
    {
        private byte da1;
        private byte da2;
        private byte da3;
        private byte da4;
        private byte da5;
        private byte da6;
        private byte sa1;
        private byte sa2;
        private byte sa3;
        private byte sa4;
        private byte sa5;
        private byte sa6;
        private ushort controlType;

        public byte DA1
        {
            get
            {
                return this.da1;
            }

            internal set
            {
                this.da1 = value;
            }
        }

        public byte DA2
        {
            get
            {
                return this.da2;
            }

            internal set
            {
                this.da2 = value;
            }
        }

        public byte DA3
        {
            get
            {
                return this.da3;
            }

            internal set
            {
                this.da3 = value;
            }
        }

        public byte DA4
        {
            get
            {
                return this.da4;
            }

            internal set
            {
                this.da4 = value;
            }
        }

        public byte DA5
        {
            get
            {
                return this.da5;
            }

            internal set
            {
                this.da5 = value;
            }
        }

        public byte DA6
        {
            get
            {
                return this.da6;
            }

            internal set
            {
                this.da6 = value;
            }
        }

        public byte SA1
        {
            get
            {
                return this.sa1;
            }

            internal set
            {
                this.sa1 = value;
            }
        }

        public byte SA2
        {
            get
            {
                return this.sa2;
            }

            internal set
            {
                this.sa2 = value;
            }
        }

        public byte SA3
        {
            get
            {
                return this.sa3;
            }

            internal set
            {
                this.sa3 = value;
            }
        }

        public byte SA4
        {
            get
            {
                return this.sa4;
            }

            internal set
            {
                this.sa4 = value;
            }
        }

        public byte SA5
        {
            get
            {
                return this.sa5;
            }

            internal set
            {
                this.sa5 = value;
            }
        }

        public byte SA6
        {
            get
            {
                return this.sa6;
            }

            internal set
            {
                this.sa6 = value;
            }
        }

        public ushort ControlType
        {
            get
            {
                return this.controlType;
            }

            internal set
            {
                this.controlType = value;
            }
        }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            this.DA1 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DA2 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DA3 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DA4 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DA5 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DA6 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SA1 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SA2 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SA3 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SA4 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SA5 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SA6 = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ControlType = DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
} // NORRIRA.Decoder.Messages.Quavilor 
