using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Mtu
{
    [Serializable]
    [DisplayName("MTU Logfile Header")]
    [Message(MessageIdentity.MtuLogfileHeader)]
    [ParentMessage(1287, typeof(MtuInternalMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MTULogFileHeader : MtuInternalMessage
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagIndoor
        {
            private byte indoorFlag;
    
            private byte buildingLength;
    
            private IeAsciiString_8bit building;
    
            private byte floorLength;
    
            private IeAsciiString_8bit floor;
    
            public byte IndoorFlag
            {
                get
                {
                    return this.indoorFlag;
                }
    
                internal set
                {
                    this.indoorFlag = value;
                }
            }
    
            public byte BuildingLength
            {
                get
                {
                    return this.buildingLength;
                }
    
                internal set
                {
                    this.buildingLength = value;
                }
            }
    
            public IeAsciiString_8bit Building
            {
                get
                {
                    return this.building;
                }
    
                internal set
                {
                    this.building = value;
                }
            }
    
            public byte FloorLength
            {
                get
                {
                    return this.floorLength;
                }
    
                internal set
                {
                    this.floorLength = value;
                }
            }
    
            public IeAsciiString_8bit Floor
            {
                get
                {
                    return this.floor;
                }
    
                internal set
                {
                    this.floor = value;
                }
            }
    
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.IndoorFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.BuildingLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeAsciiString_8bit
                    building = new IeAsciiString_8bit();
                    building.Decode(frame, cursor, context, (ushort)this.BuildingLength);
                this.Building = building;
                this.FloorLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeAsciiString_8bit
                    floor = new IeAsciiString_8bit();
                    floor.Decode(frame, cursor, context, (ushort)this.FloorLength);
                this.Floor = floor;
            }
        }

        private byte version;
    
        private uint logfileSizeHi;
    
        private uint logfileSizeLo;
    
        private IeBcdNumberString optionalSerialNumber;
    
        private IeAsciiString_8bit optionalSoftwareVersion;
    
        private uint workOrderId;
    
        private uint? optionalPriority;
    
        private IeAsciiString_8bit optionalVoicePhone;
    
        private ushort? optionalLogIndex;
    
        private uint? optionalDtmfTime;
    
        private byte? optionalBand;
    
        private byte? optionalSpeech;
    
        private byte? optionalPsqm;
    
        private byte? optionalCa;
    
        private byte? optionalMeasType;
    
        private byte? optionalC2I;
    
        private byte? optionalGprsPred;
    
        private byte? optionalLockOnRat;
    
        private byte? optionalPagingGroup;
    
        private byte? optionalImpIdle;
    
        private ushort? optionalStartYear;
    
        private byte? optionalStartMonth;
    
        private byte? optionalStartDay;
    
        private uint? optionalStartTime;
    
        private ushort? optionalStopYear;
    
        private byte? optionalStopMonth;
    
        private byte? optionalStopDay;
    
        private uint? optionalStopTime;
    
        private IeFloat32Bits optionalMinLatitude;
    
        private IeFloat32Bits optionalMaxLatitude;
    
        private IeFloat32Bits optionalMinLongitude;
    
        private IeFloat32Bits optionalMaxLongitude;
    
        private IeAsciiString_8bit optionalActionDescr;
    
        private byte? optionalRadioCapability;
    
        private byte? optionalDataReduction;
    
        private IeAsciiString_8bit optionalOtherPartyPhoneNumber;
    
        private TagIndoor optionalIndoor;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MTULogFileHeader));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MTULogFileHeader(identity, data);
        }

        protected MTULogFileHeader(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Version
        {
            get
            {
                return this.version;
            }
    
            internal set
            {
                this.version = value;
            }
        }

        public uint LogfileSizeHi
        {
            get
            {
                return this.logfileSizeHi;
            }
    
            internal set
            {
                this.logfileSizeHi = value;
            }
        }

        public uint LogfileSizeLo
        {
            get
            {
                return this.logfileSizeLo;
            }
    
            internal set
            {
                this.logfileSizeLo = value;
            }
        }

        public IeBcdNumberString OptionalSerialNumber
        {
            get
            {
                return this.optionalSerialNumber;
            }
    
            internal set
            {
                this.optionalSerialNumber = value;
            }
        }

        public IeAsciiString_8bit OptionalSoftwareVersion
        {
            get
            {
                return this.optionalSoftwareVersion;
            }
    
            internal set
            {
                this.optionalSoftwareVersion = value;
            }
        }

        public uint WorkOrderId
        {
            get
            {
                return this.workOrderId;
            }
    
            internal set
            {
                this.workOrderId = value;
            }
        }

        public uint? OptionalPriority
        {
            get
            {
                return this.optionalPriority;
            }
    
            internal set
            {
                this.optionalPriority = value;
            }
        }

        public IeAsciiString_8bit OptionalVoicePhone
        {
            get
            {
                return this.optionalVoicePhone;
            }
    
            internal set
            {
                this.optionalVoicePhone = value;
            }
        }

        public ushort? OptionalLogIndex
        {
            get
            {
                return this.optionalLogIndex;
            }
    
            internal set
            {
                this.optionalLogIndex = value;
            }
        }

        public uint? OptionalDtmfTime
        {
            get
            {
                return this.optionalDtmfTime;
            }
    
            internal set
            {
                this.optionalDtmfTime = value;
            }
        }

        public byte? OptionalBand
        {
            get
            {
                return this.optionalBand;
            }
    
            internal set
            {
                this.optionalBand = value;
            }
        }

        public byte? OptionalSpeech
        {
            get
            {
                return this.optionalSpeech;
            }
    
            internal set
            {
                this.optionalSpeech = value;
            }
        }

        public byte? OptionalPsqm
        {
            get
            {
                return this.optionalPsqm;
            }
    
            internal set
            {
                this.optionalPsqm = value;
            }
        }

        public byte? OptionalCa
        {
            get
            {
                return this.optionalCa;
            }
    
            internal set
            {
                this.optionalCa = value;
            }
        }

        public byte? OptionalMeasType
        {
            get
            {
                return this.optionalMeasType;
            }
    
            internal set
            {
                this.optionalMeasType = value;
            }
        }

        public byte? OptionalC2i
        {
            get
            {
                return this.optionalC2I;
            }
    
            internal set
            {
                this.optionalC2I = value;
            }
        }

        public byte? OptionalGprsPred
        {
            get
            {
                return this.optionalGprsPred;
            }
    
            internal set
            {
                this.optionalGprsPred = value;
            }
        }

        public byte? OptionalLockOnRat
        {
            get
            {
                return this.optionalLockOnRat;
            }
    
            internal set
            {
                this.optionalLockOnRat = value;
            }
        }

        public byte? OptionalPagingGroup
        {
            get
            {
                return this.optionalPagingGroup;
            }
    
            internal set
            {
                this.optionalPagingGroup = value;
            }
        }

        public byte? OptionalImpIdle
        {
            get
            {
                return this.optionalImpIdle;
            }
    
            internal set
            {
                this.optionalImpIdle = value;
            }
        }

        public ushort? OptionalStartYear
        {
            get
            {
                return this.optionalStartYear;
            }
    
            internal set
            {
                this.optionalStartYear = value;
            }
        }

        public byte? OptionalStartMonth
        {
            get
            {
                return this.optionalStartMonth;
            }
    
            internal set
            {
                this.optionalStartMonth = value;
            }
        }

        public byte? OptionalStartDay
        {
            get
            {
                return this.optionalStartDay;
            }
    
            internal set
            {
                this.optionalStartDay = value;
            }
        }

        public uint? OptionalStartTime
        {
            get
            {
                return this.optionalStartTime;
            }
    
            internal set
            {
                this.optionalStartTime = value;
            }
        }

        public ushort? OptionalStopYear
        {
            get
            {
                return this.optionalStopYear;
            }
    
            internal set
            {
                this.optionalStopYear = value;
            }
        }

        public byte? OptionalStopMonth
        {
            get
            {
                return this.optionalStopMonth;
            }
    
            internal set
            {
                this.optionalStopMonth = value;
            }
        }

        public byte? OptionalStopDay
        {
            get
            {
                return this.optionalStopDay;
            }
    
            internal set
            {
                this.optionalStopDay = value;
            }
        }

        public uint? OptionalStopTime
        {
            get
            {
                return this.optionalStopTime;
            }
    
            internal set
            {
                this.optionalStopTime = value;
            }
        }

        public IeFloat32Bits OptionalMinLatitude
        {
            get
            {
                return this.optionalMinLatitude;
            }
    
            internal set
            {
                this.optionalMinLatitude = value;
            }
        }

        public IeFloat32Bits OptionalMaxLatitude
        {
            get
            {
                return this.optionalMaxLatitude;
            }
    
            internal set
            {
                this.optionalMaxLatitude = value;
            }
        }

        public IeFloat32Bits OptionalMinLongitude
        {
            get
            {
                return this.optionalMinLongitude;
            }
    
            internal set
            {
                this.optionalMinLongitude = value;
            }
        }

        public IeFloat32Bits OptionalMaxLongitude
        {
            get
            {
                return this.optionalMaxLongitude;
            }
    
            internal set
            {
                this.optionalMaxLongitude = value;
            }
        }

        public IeAsciiString_8bit OptionalActionDescr
        {
            get
            {
                return this.optionalActionDescr;
            }
    
            internal set
            {
                this.optionalActionDescr = value;
            }
        }

        public byte? OptionalRadioCapability
        {
            get
            {
                return this.optionalRadioCapability;
            }
    
            internal set
            {
                this.optionalRadioCapability = value;
            }
        }

        public byte? OptionalDataReduction
        {
            get
            {
                return this.optionalDataReduction;
            }
    
            internal set
            {
                this.optionalDataReduction = value;
            }
        }

        public IeAsciiString_8bit OptionalOtherPartyPhoneNumber
        {
            get
            {
                return this.optionalOtherPartyPhoneNumber;
            }
    
            internal set
            {
                this.optionalOtherPartyPhoneNumber = value;
            }
        }

        public TagIndoor OptionalIndoor
        {
            get
            {
                return this.optionalIndoor;
            }
    
            internal set
            {
                this.optionalIndoor = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.LogfileSizeHi = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.LogfileSizeLo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (this.Version >= 8 || this.Version == 4)
            {
                IeBcdNumberString
                    serialnumber = new IeBcdNumberString();
                    serialnumber.Decode(frame, cursor, context, 8);
                this.OptionalSerialNumber = serialnumber;
            }

            if (this.Version > 4 && this.Version != 6)
            {
                IeAsciiString_8bit
                    softwareVersion = new IeAsciiString_8bit();
                softwareVersion.Decode(frame, cursor, context, (ushort)8);
                this.OptionalSoftwareVersion = softwareVersion;
            }

            this.WorkOrderId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (this.Version < 4)
            {
                this.OptionalPriority = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }

            if (this.Version < 2)
            {
                return;
            }

            IeAsciiString_8bit voicephone = new IeAsciiString_8bit();
            voicephone.Decode(frame, cursor, context, (ushort)30);
            this.OptionalVoicePhone = voicephone;
            this.OptionalLogIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.OptionalDtmfTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.OptionalBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.OptionalSpeech = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.OptionalPsqm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Version >= 3)
            {
                this.OptionalCa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            this.OptionalMeasType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Version >= 4)
            {
                this.OptionalC2i = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            if (this.Version >= 4 && this.Version < 7)
            {
                this.OptionalGprsPred = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            if (this.Version >= 7)
            {
                this.OptionalLockOnRat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            if (this.Version >= 4)
            {
                this.OptionalPagingGroup = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.OptionalImpIdle = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            this.OptionalStartYear = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.OptionalStartMonth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.OptionalStartDay = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.OptionalStartTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.OptionalStopYear = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.OptionalStopMonth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.OptionalStopDay = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.OptionalStopTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeFloat32Bits
            minlatitude =  new IeFloat32Bits();
            minlatitude.Decode(frame, cursor, context);
            this.OptionalMinLatitude = minlatitude;
            IeFloat32Bits
            maxlatitude =  new IeFloat32Bits();
            maxlatitude.Decode(frame, cursor, context);
            this.OptionalMaxLatitude = maxlatitude;
            IeFloat32Bits
            minlongitude =  new IeFloat32Bits();
            minlongitude.Decode(frame, cursor, context);
            this.OptionalMinLongitude = minlongitude;
            IeFloat32Bits
            maxLongitude =  new IeFloat32Bits();
            maxLongitude.Decode(frame, cursor, context);
            this.OptionalMaxLongitude = maxLongitude;
            if (this.Version >= 2)
            {
                IeAsciiString_8bit
                actiondescription = new IeAsciiString_8bit();
                actiondescription.Decode(frame, cursor, context, (ushort)64);
                this.OptionalActionDescr = actiondescription;
            }

            if (this.Version >= 9)
            {
                this.OptionalRadioCapability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            if (this.Version >= 10)
            {
                this.OptionalDataReduction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            if (this.Version >= 11)
            {
                IeAsciiString_8bit ascii = new IeAsciiString_8bit();
                ascii.Decode(frame, cursor, context, (ushort)30);
                this.OptionalOtherPartyPhoneNumber = ascii;
            }

            if ((this.Version == 6))
            {
                TagIndoor
                    indoor = new TagIndoor();
                    indoor.Decode(frame, cursor, context);
                this.OptionalIndoor = indoor;
            }
        }
    }
}
