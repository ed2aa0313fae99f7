namespace NORRIRA.Decoder.Messages.BraneNia{

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
using SharedUtility = NORRIRA.Decoder.Messages.SharedUtility;
using NorriraDecoder = NORRIRA.Decoder.Messages;

    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(true, typeof(TvpProbeInjectMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpProbe)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;BraneNia")]
    [Serializable]
    public class TvpProbeMessage : TvpProbeInjectMessage {

        private System.Nullable<System.UInt32> hardwareTimestamp = null;
        
        private System.Nullable<System.UInt16> sequenceNr = null;
        
        public System.Nullable<System.UInt32> OptionalHardwareTimestamp { get { return this.hardwareTimestamp; } private set { this.hardwareTimestamp = value; } }
        
        public System.Nullable<System.UInt16> OptionalSequenceNumber { get { return this.sequenceNr; } private set { this.sequenceNr = value; } }
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            NORRIRA.DataModel.DataFrame dataFrame = (frame as NORRIRA.DataModel.DataFrame);
            if ((cursor == null)) {
                cursor = new NORRIRA.DataModel.Cursor<byte>(dataFrame.Length, false);
            }
            cursor.BitPosition += 48;
            NORRIRA.DataModel.Message message = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(TvpProbeMessage), context, true);
            // Make the generic TVPProbeMessage if no child message was identified
            if ((message == null)) {
                message = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpProbeMessage));
            }
            return message;
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) {
            return new TvpProbeMessage(identity, frame);
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            // Hardware timestamp and SN are optional fields
            if (((int)(frame.ProducerIdentity) == 4083)) {
                OptionalHardwareTimestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                OptionalSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
        
        protected TvpProbeMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) : 
                base(identity, frame) {
        }
    }

    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(true, typeof(TvpProbeMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpBlockHeader)]
    [Serializable]
    public class TvpMessage : TvpProbeMessage {

        private static readonly Dictionary<int, int> ProbeIdRemappings = new Dictionary<int, int>() { {362,473}, {365,472}, {366, 471}};

        protected enum TvpDirection : int {
            TvpNone = 0,
            TvpUl = 1,
            TvpDl = 2,
            TvpNasMsgCtrlInfo = 3,
        }

        protected enum TvpL3Direction : int {
            TvpL3Ul = 0,
            TvpL3Dl = 1,
            TvpL3MsgCtrlInfo = 3,
        }

        private System.UInt16 logPoint = default(System.UInt16);

        /// <summary>
        /// Data logging point
        /// </summary>
        public System.UInt16 LogPoint { get { return this.logPoint; } private set { this.logPoint = value; } }

        private System.UInt32 dataByteSize = default(System.UInt32);

        /// <summary>
        /// Number of bytes of Data
        /// </summary>
        public System.UInt32 DataByteSize { get { return this.dataByteSize; } private set { this.dataByteSize = value; } }

        private System.Byte probeDataIdType = default(System.Byte);

        /// <summary>
        /// Not normative
        /// </summary>
        public System.Byte ProbeDataIdType { get { return this.probeDataIdType; } private set { this.probeDataIdType = value; } }

        private System.UInt16 nDataElement = default(System.UInt16);

        /// <summary>
        /// Number of elements in Data[]
        /// </summary>
        public System.UInt16 NDataElement { get { return this.nDataElement; } private set { this.nDataElement = value; } }

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            NORRIRA.DataModel.DataFrame dataFrame = ((NORRIRA.DataModel.DataFrame)(frame));
            int wpl = 0;
            if ((cursor == null)) {
                cursor = new NORRIRA.DataModel.Cursor<byte>(dataFrame.Length, false);
            }
            else {
                wpl = cursor.BitPosition;
            }
            context.PayloadStart = cursor.BitPosition;
            int payloadId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
            cursor.BitPosition += ((sizeof(System.UInt32) 
                        * 8) 
                        + (sizeof(System.UInt16) 
                        * 8) 
                        + (sizeof(System.Byte) 
                        * 8));
            // Check if remappings for the current payload id exist
            if (ProbeIdRemappings.ContainsKey(payloadId)) {
                payloadId = ProbeIdRemappings[payloadId];
            }
            NORRIRA.DataModel.Message id = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, dataFrame, cursor, typeof(TvpMessage), context, payloadId);
            if (((id == null) 
                        && (cursor.BitsLeft >= 16))) {
                IeTvpHeaderBlockWcdmaLayer1 ieTvpHeader = new IeTvpHeaderBlockWcdmaLayer1();
                NORRIRA.Decoder.Framework.DecoderContext ieContext = new NORRIRA.Decoder.Framework.DecoderContext();
                bool decodeException = false;
                try {
                    ieTvpHeader.Decode(dataFrame, cursor, ieContext);
                    }
                catch (System.InvalidOperationException) {
                    decodeException = true;
                }
                if ((decodeException || (Enumerable.Any(ieContext.Errors) || Enumerable.Any(ieContext.Warnings)))) {
                    id = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpDspBugMessage));
                }
                else {
                    cursor.BitPosition = wpl;
                    id = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, dataFrame, cursor, typeof(TvpL1Message), context, payloadId);
                }
            }
            if ((id != null)) {
                return id;
            }
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpMessage));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) {
            return new TvpMessage(identity, frame);
        }
        
        /// <summary>
        /// Decoding Logic of the Message.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);

            LogPoint = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DataByteSize = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ProbeDataIdType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            NDataElement = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);          
        }

        protected TvpMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) : 
                base(identity, frame) {
        }
    }

    [DisplayName("GAT RC Status")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(796, typeof(TvpMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpGatRcStatus)]
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TvpGatRcStatus : TvpMessage {

        private IeTvpRCState state = null;
        
        private IeTvpRCMacAdr apnAdrMac = null;
        
        private IeTvpRCMacAdr wlanMacAdrMac = null;
        
        private IeTvpRCSSID ssid = null;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGatRcStatus));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new TvpGatRcStatus(identity, data);
        }
        
        protected TvpGatRcStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IeTvpRCState Optionalstate { get { return this.state; } internal set { this.state = value; } }
        
        public IeTvpRCMacAdr OptionalApnAdr { get { return this.apnAdrMac; } internal set { this.apnAdrMac = value; } }
        
        public IeTvpRCMacAdr OptionalMacAdr { get { return this.wlanMacAdrMac; } internal set { this.wlanMacAdrMac = value; } }
        
        public IeTvpRCSSID Optionalssid { get { return this.ssid; } internal set { this.ssid = value; } }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            bool endFlag = false;
            while (endFlag != true) {
                if ((Optionalstate == null)) {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0)) {
                        IeTvpRCState optionalStateIe = new IeTvpRCState();
                        optionalStateIe.Decode(frame, cursor, context);
                        Optionalstate = optionalStateIe;
                        continue;
                    }
                }
                if ((OptionalApnAdr == null)) {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)) {
                        IeTvpRCMacAdr optionalApnAdrIe = new IeTvpRCMacAdr();
                        optionalApnAdrIe.Decode(frame, cursor, context);
                        OptionalApnAdr = optionalApnAdrIe;
                        continue;
                    }
                }
                if ((OptionalMacAdr == null)) {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2)) {
                        IeTvpRCMacAdr optionalWlanMacAdrIe = new IeTvpRCMacAdr();
                        optionalWlanMacAdrIe.Decode(frame, cursor, context);
                        OptionalMacAdr = optionalWlanMacAdrIe;
                        continue;
                    }
                }
                if ((Optionalssid == null)) {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3)) {
                        IeTvpRCSSID optionalSsidIe = new IeTvpRCSSID();
                        optionalSsidIe.Decode(frame, cursor, context);
                        Optionalssid = optionalSsidIe;
                        continue;
                    }
                }
                endFlag = true;
            }
        }
    }

    [DisplayName("GAT LL Status")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(799, typeof(TvpMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpGatLLStatus)]
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TvpGatLLStatus : TvpMessage {

        private IeTvpLLState state = null;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGatLLStatus));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new TvpGatLLStatus(identity, data);
        }
        
        protected TvpGatLLStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IeTvpLLState Optionalstate { get { return this.state; } internal set { this.state = value; } }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            bool endFlag = false;
            while (endFlag != true) {
                if ((Optionalstate == null)) {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0)) {
                        IeTvpLLState optionalStateIe = new IeTvpLLState();
                        optionalStateIe.Decode(frame, cursor, context);
                        Optionalstate = optionalStateIe;
                        continue;
                    }
                }
                endFlag = true;
            }
        }
    }

    [DisplayName("GAT PSR Status")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(797, typeof(TvpMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpGatPsrStatus)]
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TvpGatPsrStatus : TvpMessage {

        private IeTvpPsrState state = null;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGatPsrStatus));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new TvpGatPsrStatus(identity, data);
        }
        
        protected TvpGatPsrStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IeTvpPsrState Optionalstate { get { return this.state; } internal set { this.state = value; } }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            bool endFlag = false;
            while (endFlag != true) {
                if ((Optionalstate == null)) {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0)) {
                        IeTvpPsrState optionalStateIe = new IeTvpPsrState();
                        optionalStateIe.Decode(frame, cursor, context);
                        Optionalstate = optionalStateIe;
                        continue;
                    }
                }
                endFlag = true;
            }
        }
    }
}
