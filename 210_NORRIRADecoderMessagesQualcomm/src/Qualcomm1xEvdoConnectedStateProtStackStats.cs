namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Connected State Protocol Stack Statistics")]
    [ParentMessage(4487, typeof(QualcommCdmaLogrecordMessage))]
    [Serializable()]
    [MessageAttribute(MessageIdentity.QUALCOMM_1XEVDO_CONN_STATE_PROT_STACK_STATS)]
    public class Qualcomm1xEvdoConnectedStateProtStackStats : QualcommCdmaLogrecordMessage
    {

        /// <summary>
        /// Defined protected so that Collector project can access it
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            //Currently all logregords are identified as QCDMOPProtocol based on Controller ID. 
            //Once we catch that msg we create all messages just using logrecord code. 
            // incase we need addtional construcs like params, assoType we can avoid that.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoConnectedStateProtStackStats));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoConnectedStateProtStackStats(identity, data);
        }

        protected Qualcomm1xEvdoConnectedStateProtStackStats(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }


        private byte version;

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

        private uint rupMessageCountSinceReset;

        public uint RUPMessageCountSinceReset
        {
            get
            {
                return this.rupMessageCountSinceReset;
            }
            internal set
            {
                this.rupMessageCountSinceReset = value;
            }
        }

        private uint tcaMessageCountSinceReset;

        public uint TCAMessageCountSinceReset
        {
            get
            {
                return this.tcaMessageCountSinceReset;
            }
            internal set
            {
                this.tcaMessageCountSinceReset = value;
            }
        }

        private uint resetReportMessageCountSinceReset;

        public uint ResetReportMessageCountSinceReset
        {
            get
            {
                return this.resetReportMessageCountSinceReset;
            }
            internal set
            {
                this.resetReportMessageCountSinceReset = value;
            }
        }

        private uint neighborListMessageCountSinceReset;

        public uint NeighborListMessageCountSinceReset
        {
            get
            {
                return this.neighborListMessageCountSinceReset;
            }
            internal set
            {
                this.neighborListMessageCountSinceReset = value;
            }
        }

        private uint tccMessageCountSinceReset;

        public uint TCCMessageCountSinceReset
        {
            get
            {
                return this.tccMessageCountSinceReset;
            }
            internal set
            {
                this.tccMessageCountSinceReset = value;
            }
        }

        private uint totalUsersCountSinceReset;

        public uint TotalUsersCountSinceReset
        {
            get
            {
                return this.totalUsersCountSinceReset;
            }
            internal set
            {
                this.totalUsersCountSinceReset = value;
            }
        }

        private uint usersMessagesCountSinceReset;

        public uint UsersMessagesCountSinceReset
        {
            get
            {
                return this.usersMessagesCountSinceReset;
            }
            internal set
            {
                this.usersMessagesCountSinceReset = value;
            }
        }

        private uint tcamPilotCountSinceReset;

        public uint TCAMPilotCountSinceReset
        {
            get
            {
                return this.tcamPilotCountSinceReset;
            }
            internal set
            {
                this.tcamPilotCountSinceReset = value;
            }
        }

        private uint rupWithZeroKeepCountSinceReset;

        public uint RUPWithZeroKeepCountSinceReset
        {
            get
            {
                return this.rupWithZeroKeepCountSinceReset;
            }
            internal set
            {
                this.rupWithZeroKeepCountSinceReset = value;
            }
        }

        private uint rupWithOFSNeighborsCountSinceReset;

        public uint RUPWithOFSNeighborsCountSinceReset
        {
            get
            {
                return this.rupWithOFSNeighborsCountSinceReset;
            }
            internal set
            {
                this.rupWithOFSNeighborsCountSinceReset = value;
            }
        }

        private uint hardHandoffCountSinceReset;

        public uint HardHandoffCountSinceReset
        {
            get
            {
                return this.hardHandoffCountSinceReset;
            }
            internal set
            {
                this.hardHandoffCountSinceReset = value;
            }
        }

        private uint uatiAssignmentCountSinceReset;

        public uint UATIAssignmentCountSinceReset
        {
            get
            {
                return this.uatiAssignmentCountSinceReset;
            }
            internal set
            {
                this.uatiAssignmentCountSinceReset = value;
            }
        }

        private uint rupPilotCountSinceReset;

        public uint RUPPilotCountSinceReset
        {
            get
            {
                return this.rupPilotCountSinceReset;
            }
            internal set
            {
                this.rupPilotCountSinceReset = value;
            }
        }

        private uint rupMessageCountSinceCall;

        public uint RUPMessageCountSinceCall
        {
            get
            {
                return this.rupMessageCountSinceCall;
            }
            internal set
            {
                this.rupMessageCountSinceCall = value;
            }
        }

        private uint tcaMessageCountSinceCall;

        public uint TCAMessageCountSinceCall
        {
            get
            {
                return this.tcaMessageCountSinceCall;
            }
            internal set
            {
                this.tcaMessageCountSinceCall = value;
            }
        }

        private uint resetReportMessageCountSinceCall;

        public uint ResetReportMessageCountSinceCall
        {
            get
            {
                return this.resetReportMessageCountSinceCall;
            }
            internal set
            {
                this.resetReportMessageCountSinceCall = value;
            }
        }

        private uint neighborListMessageCountSinceCall;

        public uint NeighborListMessageCountSinceCall
        {
            get
            {
                return this.neighborListMessageCountSinceCall;
            }
            internal set
            {
                this.neighborListMessageCountSinceCall = value;
            }
        }

        private uint tccMessageCountSinceCall;

        public uint TCCMessageCountSinceCall
        {
            get
            {
                return this.tccMessageCountSinceCall;
            }
            internal set
            {
                this.tccMessageCountSinceCall = value;
            }
        }

        private uint totalUsersCountSinceCall;

        public uint TotalUsersCountSinceCall
        {
            get
            {
                return this.totalUsersCountSinceCall;
            }
            internal set
            {
                this.totalUsersCountSinceCall = value;
            }
        }

        private uint usersMessagesCountSinceCall;

        public uint UsersMessagesCountSinceCall
        {
            get
            {
                return this.usersMessagesCountSinceCall;
            }
            internal set
            {
                this.usersMessagesCountSinceCall = value;
            }
        }

        private uint tcamPilotCountSinceCall;

        public uint TCAMPilotCountSinceCall
        {
            get
            {
                return this.tcamPilotCountSinceCall;
            }
            internal set
            {
                this.tcamPilotCountSinceCall = value;
            }
        }

        private uint rupWithZeroKeepCountSinceCall;

        public uint RUPWithZeroKeepCountSinceCall
        {
            get
            {
                return this.rupWithZeroKeepCountSinceCall;
            }
            internal set
            {
                this.rupWithZeroKeepCountSinceCall = value;
            }
        }

        private uint rupWithOFSNeighborsCountSinceCall;

        public uint RUPWithOFSNeighborsCountSinceCall
        {
            get
            {
                return this.rupWithOFSNeighborsCountSinceCall;
            }
            internal set
            {
                this.rupWithOFSNeighborsCountSinceCall = value;
            }
        }

        private uint hardHandoffCountSinceCall;

        public uint HardHandoffCountSinceCall
        {
            get
            {
                return this.hardHandoffCountSinceCall;
            }
            internal set
            {
                this.hardHandoffCountSinceCall = value;
            }
        }

        private uint uatiAssignmentCountSinceCall;

        public uint UATIAssignmentCountSinceCall
        {
            get
            {
                return this.uatiAssignmentCountSinceCall;
            }
            internal set
            {
                this.uatiAssignmentCountSinceCall = value;
            }
        }

        private uint rupPilotCountSinceCall;

        public uint RUPPilotCountSinceCall
        {
            get
            {
                return this.rupPilotCountSinceCall;
            }
            internal set
            {
                this.rupPilotCountSinceCall = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RUPMessageCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TCAMessageCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ResetReportMessageCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NeighborListMessageCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TCCMessageCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalUsersCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UsersMessagesCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TCAMPilotCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RUPWithZeroKeepCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RUPWithOFSNeighborsCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            HardHandoffCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UATIAssignmentCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RUPPilotCountSinceReset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RUPMessageCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TCAMessageCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ResetReportMessageCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NeighborListMessageCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TCCMessageCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalUsersCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UsersMessagesCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TCAMPilotCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RUPWithZeroKeepCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RUPWithOFSNeighborsCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            HardHandoffCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UATIAssignmentCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RUPPilotCountSinceCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

    }
}
