namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// IeHorizontalWithVerticalVelocity
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeHorizontalWithVerticalVelocity {
        private ushort m_bearing;
        
        private ushort m_horizontalSpeed;
        
        private byte m_verticalDirection;
        
        private byte m_verticalSpeed;
        
        /// <summary>
        /// bearing
        /// </summary>
        public ushort bearing {
            get {
                return this.m_bearing;
            }
            internal set {
                this.m_bearing = value;
            }
        }
        
        /// <summary>
        /// horizontalSpeed
        /// </summary>
        public ushort horizontalSpeed {
            get {
                return this.m_horizontalSpeed;
            }
            internal set {
                this.m_horizontalSpeed = value;
            }
        }
        
        public byte verticalDirection {
            get {
                return this.m_verticalDirection;
            }
            internal set {
                this.m_verticalDirection = value;
            }
        }
        
        /// <summary>
        /// verticalSpeed
        /// </summary>
        public byte verticalSpeed {
            get {
                return this.m_verticalSpeed;
            }
            internal set {
                this.m_verticalSpeed = value;
            }
        }
        
        /// <summary>
        /// Decode IeHorizontalWithVerticalVelocity from frame.
        /// </summary>
        /// <param name="frame">DataFrame instance to decode from.</param>
        /// <param name="cursor">Cursor instance keeps track of next position to read in the frame.</param>
        /// <param name="context">DecoderContext instance contains information for assisting the decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.bearing = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
            this.horizontalSpeed = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
            this.verticalDirection = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.verticalSpeed = ((byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)));
        }
    }
}
