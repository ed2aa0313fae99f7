using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCaltavelHeader
    {
        private byte m_Direction;
        private byte m_DestMainframe;
        private byte m_DestModule;
        private byte m_DestNode;
        private byte m_DestDevice;
        private byte m_SrcMainframe;
        private byte m_SrcModule;
        private byte m_SrcNode;
        private byte m_SrcDevice;
        private ushort m_Length;
        private ushort m_MessageSet;
        private ushort m_MessageType;
        public byte Direction
        {
            get
            {
                return this.m_Direction;
            }
            internal set
            {
                this.m_Direction = value;
            }
        }
        public byte DestMainframe
        {
            get
            {
                return this.m_DestMainframe;
            }
            internal set
            {
                this.m_DestMainframe = value;
            }
        }
        public byte DestModule
        {
            get
            {
                return this.m_DestModule;
            }
            internal set
            {
                this.m_DestModule = value;
            }
        }
        public byte DestNode
        {
            get
            {
                return this.m_DestNode;
            }
            internal set
            {
                this.m_DestNode = value;
            }
        }
        public byte DestDevice
        {
            get
            {
                return this.m_DestDevice;
            }
            internal set
            {
                this.m_DestDevice = value;
            }
        }
        public byte SrcMainframe
        {
            get
            {
                return this.m_SrcMainframe;
            }
            internal set
            {
                this.m_SrcMainframe = value;
            }
        }
        public byte SrcModule
        {
            get
            {
                return this.m_SrcModule;
            }
            internal set
            {
                this.m_SrcModule = value;
            }
        }
        public byte SrcNode
        {
            get
            {
                return this.m_SrcNode;
            }
            internal set
            {
                this.m_SrcNode = value;
            }
        }
        public byte SrcDevice
        {
            get
            {
                return this.m_SrcDevice;
            }
            internal set
            {
                this.m_SrcDevice = value;
            }
        }
        public ushort Length
        {
            get
            {
                return this.m_Length;
            }
            internal set
            {
                this.m_Length = value;
            }
        }
        public ushort MessageSet
        {
            get
            {
                return this.m_MessageSet;
            }
            internal set
            {
                this.m_MessageSet = value;
            }
        }
        public ushort MessageType
        {
            get
            {
                return this.m_MessageType;
            }
            internal set
            {
                this.m_MessageType = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Direction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.DestMainframe = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.DestModule = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.DestNode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.DestDevice = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.SrcMainframe = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.SrcModule = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.SrcNode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.SrcDevice = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.MessageSet = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MessageType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
