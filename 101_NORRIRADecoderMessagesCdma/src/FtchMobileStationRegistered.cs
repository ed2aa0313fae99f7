namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Diagnostics.CodeAnalysis;

    [MessageAttribute((MessageIdentity)25615)]
    [ParentMessageAttribute(15, typeof(Layer3FtchMessage))]
    [DisplayName("Mobile Station Registered")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class FtchMobileStationRegistered : Layer3FtchMessage
    {
        #region Fields

        #region SID
        private ushort sid;
        #endregion

        #region NID
        private ushort nid;
        #endregion

        #region REG_ZONE
        private ushort regZone;
        #endregion

        #region TOTAL_ZONES
        private byte totalZones;
        #endregion

        #region ZONE_TIMER
        private byte zoneTimer;
        #endregion

        #region MULT_SIDS
        private byte multiSids;
        #endregion

        #region MULT_NIDS
        private byte multiNids;
        #endregion

        #region BASE_LAT
        private uint baseLat;
        #endregion

        #region BASE_LONG
        private uint baseLong;
        #endregion

        #region REG_DIST
        private ushort regDist;
        #endregion

        #region Conditional Blocks

        #region layer2Block
        private IeConditionalCdmaLayer2Header_FTCH layer2Header;
        #endregion

        #region CRC
        private IeConditionalCrc16Bits crc;
        #endregion

        #endregion

        #endregion
        #region Construction
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchMobileStationRegistered));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchMobileStationRegistered(identity, data);
        }
        protected FtchMobileStationRegistered(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region properties

        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get { return this.layer2Header; }
            internal set { this.layer2Header = value; }
        }

        public ushort SID
        {
            get
            {
                return unchecked((ushort)(this.sid)); 
            }
            internal set
            {
                this.sid = value;
            }
        }

        public ushort NID
        {
            get
            {
                return unchecked((ushort)(this.nid)); 
            }
            internal set
            {
                this.nid = value;
            }
        }

        public ushort REG_ZONE
        {
            get
            {
                return unchecked((ushort)(this.regZone)); 
            }
            internal set
            {
                this.regZone = value;
            }
        }

        public byte TOTAL_ZONES
        {
            get
            {
                return unchecked((byte)(this.totalZones)); 
            }
            internal set
            {
                this.totalZones = value;
            }
        }

        public byte ZONE_TIMER
        {
            get
            {
                return unchecked((byte)(this.zoneTimer)); 
            }
            internal set
            {
                this.zoneTimer = value;
            }
        }

        public byte MULT_SIDS
        {
            get
            {
                return unchecked((byte)(this.multiSids)); 
            }
            internal set
            {
                this.multiSids = value;
            }
        }

        public byte MULT_NIDS
        {
            get
            {
                return unchecked((byte)(this.multiNids)); 
            }
            internal set
            {
                this.multiNids = value;
            }
        }

        public uint BASE_LAT
        {
            get
            {
                return unchecked((uint)(this.baseLat)); 
            }
            internal set
            {
                this.baseLat = value;
            }
        }

        public uint BASE_LONG
        {
            get
            {
                return unchecked((uint)(this.baseLong)); 
            }
            internal set
            {
                this.baseLong = value;
            }
        }

        public ushort REG_DIST
        {
            get
            {
                return unchecked((ushort)(this.regDist)); 
            }
            internal set
            {
                this.regDist = value;
            }
        }

        public IeConditionalCrc16Bits CRC
        {
            get { return this.crc; }
            internal set { this.crc = value; }
        }
        #endregion

        #region decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
              cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
                layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                this.layer2Block.Decode(frame, cursor, context);

                SID = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);

                NID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                REG_ZONE = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

                TOTAL_ZONES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                ZONE_TIMER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                MULT_SIDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                MULT_NIDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                BASE_LAT = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);

                BASE_LONG = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);

                REG_DIST = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

            }
            finally
            {
                cursor.PopBitLimit();
            }
            CRC = new IeConditionalCrc16Bits();
            this.CRC.Decode(frame, cursor, context);
        }
        #endregion

    }
} 
