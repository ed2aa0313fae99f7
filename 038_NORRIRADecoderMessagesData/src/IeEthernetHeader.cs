namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEthernetHeader
    {
        private byte ethDestHostB1;
        private byte ethDestHostB2;
        private byte ethDestHostB3;
        private byte ethDestHostB4;
        private byte ethDestHostB5;
        private byte ethDestHostB6;
        private byte ethSrcHostB1;
        private byte ethSrcHostB2;
        private byte ethSrcHostB3;
        private byte ethSrcHostB4;
        private byte ethSrcHostB5;
        private byte ethSrcHostB6;
        private ushort ethType;

        public byte EthDestHostB1
        {
            get
            {
                return this.ethDestHostB1;
            }

            internal set
            {
                this.ethDestHostB1 = value;
            }
        }

        
 public byte EthDestHostB2
        {
            get
            {
                return this.ethDestHostB2;
            }

            internal set
            {
                this.ethDestHostB2 = value;
            }
        }

   public byte EthDestHostB3
        {
            get
            {
                return this.ethDestHostB3;
            }

            internal set
            {
                this.ethDestHostB3 = value;
            }
        }
        
  public byte EthDestHostB4
        {
            get
            {
                return this.ethDestHostB4;
            }

            internal set
            {
                this.ethDestHostB4 = value;
            }
        }

   public byte EthDestHostB5
        {
            get
            {
                return this.ethDestHostB5;
            }

            internal set
            {
                this.ethDestHostB5 = value;
            }
        }

  public byte EthDestHostB6
        {
            get
            {
                return this.ethDestHostB6;
            }

            internal set
            {
                this.ethDestHostB6 = value;
            }
        }

  public byte EthSrcHostB1
        {
            get
            {
                return this.ethSrcHostB1;
            }

            internal set
            {
                this.ethSrcHostB1 = value;
            }
        }

  public byte EthSrcHostB2
        {
            get
            {
                return this.ethSrcHostB2;
            }

            internal set
            {
                this.ethSrcHostB2 = value;
            }
        }

   public byte EthSrcHostB3
        {
            get
            {
                return this.ethSrcHostB3;
            }

            internal set
            {
                this.ethSrcHostB3 = value;
            }
        }

        public byte EthSrcHostB4
        {
            get
            {
                return this.ethSrcHostB4;
            }

            internal set
            {
                this.ethSrcHostB4 = value;
            }
        }

  public byte EthSrcHostB5
        {
            get
            {
                return this.ethSrcHostB5;
            }

            internal set
            {
                this.ethSrcHostB5 = value;
            }
        }

  public byte EthSrcHostB6
        {
            get
            {
                return this.ethSrcHostB6;
            }

            internal set
            {
                this.ethSrcHostB6 = value;
            }
        }

public ushort EthType
        {
            get
            {
                return this.ethType;
            }

            internal set
            {
                this.ethType = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.EthDestHostB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthDestHostB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthDestHostB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthDestHostB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthDestHostB5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthDestHostB6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthSrcHostB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthSrcHostB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthSrcHostB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthSrcHostB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthSrcHostB5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthSrcHostB6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EthType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
