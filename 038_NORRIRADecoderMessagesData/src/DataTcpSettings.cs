/*
 * Decodes a TCP settings log entry into typed fields, registered for both uplink and downlink
 * under NetworkSettingsMessage. IdentifyMessage builds the instance through the shared
 * InternalCreateMessage helper without reading any bytes. DecodeMessage then lets the base class
 * read its part first and reads this message's fields one after another from the same cursor. The
 * properties only return what decoding stored, and their internal setters are used for that.
 */
#pragma warning disable 1591,0168,0219


namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;


    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)54016, BlueLedCode= (byte) 115, BlueLedFlicker = (byte) 48, Direction = (NORRIRA.DataModel.MessageAttributes.Direction) (NORRIRA.DataModel.MessageAttributes.Direction.Uplink | NORRIRA.DataModel.MessageAttributes.Direction.Downlink), GreenLedCode = (byte) 110, GreenLedFlicker = (byte) 32, RedLedCode = (byte) 117, RedLedFlicker = (byte) 48)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(typeof(NORRIRA.Decoder.Messages.Data.NetworkSettingsMessage), 0)]
    [System.ComponentModel.DisplayName("TCP Settings log")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class DataTcpSettings : NetworkSettingsMessage
    {
        #pragma warning disable 67
        #pragma warning restore 67


        /// <summary>
        /// Holds its default value until DecodeMessage runs; the string element is the first item
        /// read from this message's payload.
        /// </summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit name;
        /// <summary>
        /// The fields below follow the order DecodeMessage reads them: a 2-byte MTU, a 4-byte
        /// receive window, four single bytes, one more byte, then a 4-byte send window.
        /// </summary>
        private ushort mtu;
        private uint tcpRecWinSize;
        private byte sack;
        private byte tcpWinScaling;
        private byte tcpTimeStamp;
        private byte pmtuDiscovery;
        private byte maxNoConnRetr;
        private uint tcpSendWinSize;
        #region identification

        /// <summary>
        /// Cursor and context are ignored: the instance is created for this type from the manager
        /// and frame alone.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.DataTcpSettings));
        }

        #endregion

        /// <summary>
        /// Factory called with the identity chosen for the frame; it only forwards to the protected
        /// constructor.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            #region Message creation
            return new DataTcpSettings(identity, data);
            #endregion
        }

        protected DataTcpSettings(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
            #region Construction
            #endregion
        }
        #region identification

        /// <summary>
        /// Gets Name.
        /// </summary>
        /// <value>
        /// The Name.
        /// </value>          
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit Name
        {
            get
            {
                return this.name;
            }
            // Internal, so only code in this assembly, such as DecodeMessage, assigns it; outside
            // callers see it as read-only.
            internal set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Gets MTU.
        /// </summary>
        /// <value>
        /// The MTU.
        /// </value>          
        public ushort MTU
        {
            get
            {
                return this.mtu;
            }
            internal set
            {
                this.mtu = value;
            }
        }

        /// <summary>
        /// Gets TCPRecWinSize.
        /// </summary>
        /// <value>
        /// The TCPRecWinSize.
        /// </value>          
        public uint TCPRecWinSize
        {
            get
            {
                return this.tcpRecWinSize;
            }
            internal set
            {
                this.tcpRecWinSize = value;
            }
        }

        /// <summary>
        /// Gets SACK.
        /// </summary>
        /// <value>
        /// The SACK.
        /// </value>          
        public byte SACK
        {
            get
            {
                return this.sack;
            }
            internal set
            {
                this.sack = value;
            }
        }

        /// <summary>
        /// Gets TCPWinScaling.
        /// </summary>
        /// <value>
        /// The TCPWinScaling.
        /// </value>          
        public byte TCPWinScaling
        {
            get
            {
                return this.tcpWinScaling;
            }
            internal set
            {
                this.tcpWinScaling = value;
            }
        }

        /// <summary>
        /// Gets TCPTimeStamp.
        /// </summary>
        /// <value>
        /// The TCPTimeStamp.
        /// </value>          
        public byte TCPTimeStamp
        {
            get
            {
                return this.tcpTimeStamp;
            }
            internal set
            {
                this.tcpTimeStamp = value;
            }
        }

        /// <summary>
        /// Gets PMTUDiscovery.
        /// </summary>
        /// <value>
        /// The PMTUDiscovery.
        /// </value>          
        public byte PMTUDiscovery
        {
            get
            {
                return this.pmtuDiscovery;
            }
            internal set
            {
                this.pmtuDiscovery = value;
            }
        }

        /// <summary>
        /// Gets MaxNoConnRetr.
        /// </summary>
        /// <value>
        /// The MaxNoConnRetr.
        /// </value>          
        public byte MaxNoConnRetr
        {
            get
            {
                return this.maxNoConnRetr;
            }
            internal set
            {
                this.maxNoConnRetr = value;
            }
        }

        /// <summary>
        /// Gets TCPSendWinSize.
        /// </summary>
        /// <value>
        /// The TCPSendWinSize.
        /// </value>          
        public uint TCPSendWinSize
        {
            get
            {
                return this.tcpSendWinSize;
            }
            internal set
            {
                this.tcpSendWinSize = value;
            }
        }
        #endregion
        /// <summary>
        /// Base decoding runs first so that the cursor sits at the start of this message's own
        /// fields. Every read below consumes from that shared cursor, so reordering or removing one
        /// shifts all later fields.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            #pragma warning disable 168,219

            DataType_1: 
            {
                // The string element decodes itself from the cursor, with 51 passed as its
                // argument, before any fixed-size field.
                var value_1 = new IeAsciiString_8bit();
                value_1.Decode(frame, cursor, context, 51);
                this.Name = value_1;
            }

            DataType_2: 
            {
                // Multi-byte values are little endian: bytes DC 05 give 0x05DC, an MTU of 1500.
                ushort value_2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.MTU = value_2;
            }

            DataType_3: 
            {
                // Four little-endian bytes, e.g. 00 00 01 00, give 0x00010000 = 65536.
                uint value_3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TCPRecWinSize = value_3;

                // Single bytes are read with the big-endian helper, but with one byte the order
                // has no effect, so each value is the raw byte from 0 to 255.
                byte value_4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SACK = value_4;

                byte value_5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TCPWinScaling = value_5;

                byte value_6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TCPTimeStamp = value_6;

                byte value_7 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.PMTUDiscovery = value_7;
            }

            DataType_4: 
            {
                // Read straight after PMTUDiscovery; the labelled blocks group the code but do not
                // change the byte sequence.
                byte value_8 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MaxNoConnRetr = value_8;
            }

            DataType_5: 
            {
                // Last field. After the name, the fixed part totals 2 + 4 + 4×1 + 1 + 4 = 15
                // bytes.
                uint value_9 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TCPSendWinSize = value_9;
            }
        }
    }
}
