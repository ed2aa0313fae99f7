namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHorizontalWithVerticalVelocityAndUncertainty
    {
        private ushort m_bearing;

        private ushort m_horizontalSpeed;

        private byte m_verticalDirection;

        private byte m_verticalSpeed;

        private byte m_horizontalUncertaintySpeed;

        private byte m_verticalUncertaintySpeed;

        public ushort bearing
        {
            get
            {
                return this.m_bearing;
            }
            internal set
            {
                this.m_bearing = value;
            }
        }

        public ushort horizontalSpeed
        {
            get
            {
                return this.m_horizontalSpeed;
            }
            internal set
            {
                this.m_horizontalSpeed = value;
            }
        }

        public byte verticalDirection
        {
            get
            {
                return this.m_verticalDirection;
            }
            internal set
            {
                this.m_verticalDirection = value;
            }
        }

        public byte verticalSpeed
        {
            get
            {
                return this.m_verticalSpeed;
            }
            internal set
            {
                this.m_verticalSpeed = value;
            }
        }

        public byte horizontalUncertaintySpeed
        {
            get
            {
                return this.m_horizontalUncertaintySpeed;
            }
            internal set
            {
                this.m_horizontalUncertaintySpeed = value;
            }
        }

        public byte verticalUncertaintySpeed
        {
            get
            {
                return this.m_verticalUncertaintySpeed;
            }
            internal set
            {
                this.m_verticalUncertaintySpeed = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.bearing = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
            this.horizontalSpeed = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
            this.verticalDirection = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.verticalSpeed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.horizontalUncertaintySpeed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.verticalUncertaintySpeed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        public IeHorizontalWithVerticalVelocityAndUncertainty()
        {
        }
    }
}
