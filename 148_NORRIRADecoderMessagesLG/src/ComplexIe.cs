using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeTxPowerItem
    {
        private L1ChannelType _channelType;
        private IeTxPowerItem.TagData _optionalData;

        public L1ChannelType ChannelType
        {
            get { return _channelType; }
            internal set { _channelType = value; }
        }

        public TagData OptionalData
        {
            get { return _optionalData; }
            internal set { _optionalData = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint channelTypeEnum = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.ChannelType = (L1ChannelType)channelTypeEnum;

            if (this.ChannelType == L1ChannelType.Invalid2 || this.ChannelType == L1ChannelType.Invalid)
            {
                cursor.Move(8 * 19);
                return;
            }

            NORRIRA.Decoder.Messages.LG.IeTxPowerItem.TagData tagData1 = new IeTxPowerItem.TagData();
            tagData1.Decode(frame, cursor, context);
            this.OptionalData = tagData1;
        }

#region TagData class

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
        public class TagData
        {
            private byte _alpha_dBx10;
            private short _p0_dBx10;
            private short _deltaMcs_dBx10;
            private short _pathloss_dBx10;
            private short _tpc;
            private short _tpcAccOrAbsTxPower_dBx10;
            private byte _rbSize;
            private byte _rbOffset;
            private byte _srsRbSize;
            private byte _srsRbOffset;
            private short _txPower_dBmx10;
            private short _srsTxPower_dBmx10;

            public byte Alpha_dBx10
            {
                get { return _alpha_dBx10; }
                internal set { _alpha_dBx10 = value; }
            }

            public short P0_dBx10
            {
                get { return _p0_dBx10; }
                internal set { _p0_dBx10 = value; }
            }

            public short DeltaMcs_dBx10
            {
                get { return _deltaMcs_dBx10; }
                internal set { _deltaMcs_dBx10 = value; }
            }

            public short Pathloss_dBx10
            {
                get { return _pathloss_dBx10; }
                internal set { _pathloss_dBx10 = value; }
            }

            public short Tpc
            {
                get { return _tpc; }
                internal set { _tpc = value; }
            }

            public short TpcAccOrAbsTxPower_dBx10
            {
                get { return _tpcAccOrAbsTxPower_dBx10; }
                internal set { _tpcAccOrAbsTxPower_dBx10 = value; }
            }

            public byte RbSize
            {
                get { return _rbSize; }
                internal set { _rbSize = value; }
            }

            public byte RbOffset
            {
                get { return _rbOffset; }
                internal set { _rbOffset = value; }
            }

            public byte SrsRbSize
            {
                get { return _srsRbSize; }
                internal set { _srsRbSize = value; }
            }

            public byte SrsRbOffset
            {
                get { return _srsRbOffset; }
                internal set { _srsRbOffset = value; }
            }

            public short TxPower_dBmx10
            {
                get { return _txPower_dBmx10; }
                internal set { _txPower_dBmx10 = value; }
            }

            public short SrsTxPower_dBmx10
            {
                get { return _srsTxPower_dBmx10; }
                internal set { _srsTxPower_dBmx10 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Alpha_dBx10 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.P0_dBx10 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.DeltaMcs_dBx10 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.Pathloss_dBx10 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.Tpc = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.TpcAccOrAbsTxPower_dBx10 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.RbSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RbOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SrsRbSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SrsRbOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TxPower_dBmx10 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.SrsTxPower_dBmx10 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
#endregion TagData class
    }

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeNasConfigurationInformation
    {
        private IeMobileIdentity_Contents _mobileIdentity;
        private IePlmnIdentity _plmnIdentity;

        public IeMobileIdentity_Contents Imsi
        {
            get { return _mobileIdentity; }
            internal set { _mobileIdentity = value; }
        }

        public IePlmnIdentity PlmnIdentity
        {
            get
            {
                return _plmnIdentity;
            }
            internal set
            {
                _plmnIdentity = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMobileIdentity_Contents tempIeMobileIdentity = new IeMobileIdentity_Contents();
            tempIeMobileIdentity.Decode(frame, cursor, context, 15);
            this.Imsi = tempIeMobileIdentity;
            IePlmnIdentity plmnIdentity = new IePlmnIdentity();
            plmnIdentity.Decode(frame, cursor, context);
            this.PlmnIdentity = plmnIdentity;
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeL1CellInfoItem
    {
        private L1CellSetType _cellSetType;
        private IeL1CellInfoItem.TagData _optionalData;

        public L1CellSetType CellSetType
        {
            get { return _cellSetType; }
            internal set { _cellSetType = value; }
        }

        public IeL1CellInfoItem.TagData OptionalData
        {
            get { return _optionalData; }
            internal set { _optionalData = value; }
        }

#region TagData class

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
        public class TagData
        {
            private byte _reserved0;
            private ushort _downlinkEarfcn;
            private ushort _cellId;
            private short _rsrp;
            private uint _frameBound;
            private byte _cpLength;
            private byte _reserved1;
            private ushort _reserved2;
            private uint _reserved3;
            private short _rssi;
            private short _rsrq;

            public byte Reserved0
            {
                get { return _reserved0; }
                internal set { _reserved0 = value; }
            }

            public ushort DownlinkEarfcn
            {
                get { return _downlinkEarfcn; }
                internal set { _downlinkEarfcn = value; }
            }

            public ushort CellId
            {
                get { return _cellId; }
                internal set { _cellId = value; }
            }

            public short Rsrp
            {
                get { return _rsrp; }
                internal set { _rsrp = value; }
            }

            public uint FrameBound
            {
                get { return _frameBound; }
                internal set { _frameBound = value; }
            }

            public byte CpLength
            {
                get { return _cpLength; }
                internal set { _cpLength = value; }
            }

            public byte Reserved1
            {
                get { return _reserved1; }
                internal set { _reserved1 = value; }
            }

            public ushort Reserved2
            {
                get { return _reserved2; }
                internal set { _reserved2 = value; }
            }

            public uint Reserved3
            {
                get { return _reserved3; }
                internal set { _reserved3 = value; }
            }

            public short Rssi
            {
                get { return _rssi; }
                internal set { _rssi = value; }
            }

            public short Rsrq
            {
                get { return _rsrq; }
                internal set { _rsrq = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Reserved0 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DownlinkEarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (this.CellId > 503)
                {
                    context.AddRangeFaultWarning("CellId out of range.", this.CellId, " not expected.", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.Rsrp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

                if (this.Rsrp < -200 || this.Rsrp > 0)
                {
                    context.AddRangeFaultWarning("Rsrp out of range.", this.Rsrp, " not expected.", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.FrameBound = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.CpLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Reserved1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.Reserved3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Rssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

                if (this.Rssi < -200 || this.Rssi > 0)
                {
                    context.AddRangeFaultWarning("Rssi out of range.", this.Rssi, " not expected.", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                this.Rsrq = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
#endregion TagData class

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.PushBitLimit(192);
            try
            {
                uint cellSetTypeEnum = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.CellSetType = (L1CellSetType)cellSetTypeEnum;

                if (this.CellSetType != 0)
                {
                    NORRIRA.Decoder.Messages.LG.IeL1CellInfoItem.TagData tagData1 = new IeL1CellInfoItem.TagData();
                    tagData1.Decode(frame, cursor, context);
                    this.OptionalData = tagData1;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
