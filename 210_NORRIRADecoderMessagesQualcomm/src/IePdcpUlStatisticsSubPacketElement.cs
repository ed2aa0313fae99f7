using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdcpUlStatisticsSubPacketElement
    {
        private byte radioBearerConfigurationIndexField;
        
        private LteRadioBearerMode modeField;
        
        private byte pdcpHeaderLengthInBytesField;
        
        private uint totalNumberOfPdcpReestablishmentsSinceRadioBearerActivationField;
        
        private System.Nullable<ushort> optionalTotalNumberOfPacketsInPdcpUplinkBufferField;
        
        private System.Nullable<uint> optionalTotalNumberOfBytesInPdcpUplinkBufferField;
        
        private uint numberOfTimerFlowControlIsTriggerField;
        
        private uint totalNumberOfPdcpDataPdusTransmittedField;
        
        private uint totalNumberOfPdcpDataPduDataBytesTransmittedField;
        
        private uint totalNumberOfPdcpControlPdusTransmittedField;
        
        private uint totalNumberOfPdcpControlPduDataBytesTransmittedField;
        
        private uint totalNumberOfPdcpStatusReportControlPduTransmittedField;
        
        private uint totalNumberOfPdcpRohcControlPdusTransmittedField;
        
        private System.Nullable<uint> optionalTotalNumberOfPdcpRohcCompressionFailVersion1Field;
        
        private System.Nullable<uint> optionalTotalNumberOfPdcpRohcCompressionFailVersion2Field;
        
        private uint totalNumberOfPdcpSdusDiscardedTimerDiscardField;
        
        private uint totalNumberOfPdcpSdusDiscardedBytesTimerDiscardField;
        
        private uint totalNumberOfPdcpPdusRetransmittedField;
        
        private uint totalNumberOfPdcpPdusBytesRetransmittedField;
        
        private System.Nullable<uint> optionalTotalNumberOfPiggybackRohcFeedbackReceivedField;
        
        private System.Nullable<uint> optionalTotalNumberOfRohcPdusDropDuringHandoverField;
        
        private System.Nullable<uint> optionalTotalNumberOfRohcBytesDropDuringHandoverField;
        
        private uint numberOfTimerFlowControlIsTriggerSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpDataPdusTransmittedSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpDataPduDataBytesTransmittedSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpControlPdusTransmittedSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpControlPduDataBytesTransmittedSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpStatusReportControlPduTransmittedSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpRohcCompressionFailSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpRohcControlPdusTransmittedSinceLastReestablishmentField;
        
        private System.Nullable<uint> optionalTotalNumberOfPdcpRohcCompressionFailSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpSdusDiscardedTimerDiscardSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpSdusDiscardedBytesTimerDiscardSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpPdusRetransmittedSinceLastReestablishmentField;
        
        private uint totalNumberOfPdcpPdusBytesRetransmittedSinceLastReestablishmentField;
        
        private System.Nullable<uint> optionalTotalNumberOfPiggybackRohcFeedbackReceivedSinceLastReestablishmentField;
        
        private System.Nullable<uint> optionalTotalNumberOfRohcPdusDropDuringHandoverSinceLastReestablishmentField;
        
        private System.Nullable<uint> optionalTotalNumberOfRohcBytesDropDuringHandoverSinceLastReestablishmentField;
        
        public byte RadioBearerConfigurationIndex
        {
            get
            {
                return this.radioBearerConfigurationIndexField;
            }
            internal set
            {
                this.radioBearerConfigurationIndexField = value;
            }
        }
        
        public LteRadioBearerMode Mode
        {
            get
            {
                return this.modeField;
            }
            internal set
            {
                this.modeField = value;
            }
        }
        
        public byte PdcpHeaderLengthInBytes
        {
            get
            {
                return this.pdcpHeaderLengthInBytesField;
            }
            internal set
            {
                this.pdcpHeaderLengthInBytesField = value;
            }
        }
        
        public uint TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation
        {
            get
            {
                return this.totalNumberOfPdcpReestablishmentsSinceRadioBearerActivationField;
            }
            internal set
            {
                this.totalNumberOfPdcpReestablishmentsSinceRadioBearerActivationField = value;
            }
        }
        
        public System.Nullable<ushort> OptionalTotalNumberOfPacketsInPdcpUplinkBuffer
        {
            get
            {
                return this.optionalTotalNumberOfPacketsInPdcpUplinkBufferField;
            }
            internal set
            {
                this.optionalTotalNumberOfPacketsInPdcpUplinkBufferField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfBytesInPdcpUplinkBuffer
        {
            get
            {
                return this.optionalTotalNumberOfBytesInPdcpUplinkBufferField;
            }
            internal set
            {
                this.optionalTotalNumberOfBytesInPdcpUplinkBufferField = value;
            }
        }
        
        public uint NumberOfTimerFlowControlIsTrigger
        {
            get
            {
                return this.numberOfTimerFlowControlIsTriggerField;
            }
            internal set
            {
                this.numberOfTimerFlowControlIsTriggerField = value;
            }
        }
        
        public uint TotalNumberOfPdcpDataPdusTransmitted
        {
            get
            {
                return this.totalNumberOfPdcpDataPdusTransmittedField;
            }
            internal set
            {
                this.totalNumberOfPdcpDataPdusTransmittedField = value;
            }
        }
        
        public uint TotalNumberOfPdcpDataPduDataBytesTransmitted
        {
            get
            {
                return this.totalNumberOfPdcpDataPduDataBytesTransmittedField;
            }
            internal set
            {
                this.totalNumberOfPdcpDataPduDataBytesTransmittedField = value;
            }
        }
        
        public uint TotalNumberOfPdcpControlPdusTransmitted
        {
            get
            {
                return this.totalNumberOfPdcpControlPdusTransmittedField;
            }
            internal set
            {
                this.totalNumberOfPdcpControlPdusTransmittedField = value;
            }
        }
        
        public uint TotalNumberOfPdcpControlPduDataBytesTransmitted
        {
            get
            {
                return this.totalNumberOfPdcpControlPduDataBytesTransmittedField;
            }
            internal set
            {
                this.totalNumberOfPdcpControlPduDataBytesTransmittedField = value;
            }
        }
        
        public uint TotalNumberOfPdcpStatusReportControlPduTransmitted
        {
            get
            {
                return this.totalNumberOfPdcpStatusReportControlPduTransmittedField;
            }
            internal set
            {
                this.totalNumberOfPdcpStatusReportControlPduTransmittedField = value;
            }
        }
        
        public uint TotalNumberOfPdcpRohcControlPdusTransmitted
        {
            get
            {
                return this.totalNumberOfPdcpRohcControlPdusTransmittedField;
            }
            internal set
            {
                this.totalNumberOfPdcpRohcControlPdusTransmittedField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfPdcpRohcCompressionFailVersion1
        {
            get
            {
                return this.optionalTotalNumberOfPdcpRohcCompressionFailVersion1Field;
            }
            internal set
            {
                this.optionalTotalNumberOfPdcpRohcCompressionFailVersion1Field = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfPdcpRohcCompressionFailVersion2
        {
            get
            {
                return this.optionalTotalNumberOfPdcpRohcCompressionFailVersion2Field;
            }
            internal set
            {
                this.optionalTotalNumberOfPdcpRohcCompressionFailVersion2Field = value;
            }
        }
        
        public uint TotalNumberOfPdcpSdusDiscardedTimerDiscard
        {
            get
            {
                return this.totalNumberOfPdcpSdusDiscardedTimerDiscardField;
            }
            internal set
            {
                this.totalNumberOfPdcpSdusDiscardedTimerDiscardField = value;
            }
        }
        
        public uint TotalNumberOfPdcpSdusDiscardedBytesTimerDiscard
        {
            get
            {
                return this.totalNumberOfPdcpSdusDiscardedBytesTimerDiscardField;
            }
            internal set
            {
                this.totalNumberOfPdcpSdusDiscardedBytesTimerDiscardField = value;
            }
        }
        
        public uint TotalNumberOfPdcpPdusRetransmitted
        {
            get
            {
                return this.totalNumberOfPdcpPdusRetransmittedField;
            }
            internal set
            {
                this.totalNumberOfPdcpPdusRetransmittedField = value;
            }
        }
        
        public uint TotalNumberOfPdcpPdusBytesRetransmitted
        {
            get
            {
                return this.totalNumberOfPdcpPdusBytesRetransmittedField;
            }
            internal set
            {
                this.totalNumberOfPdcpPdusBytesRetransmittedField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfPiggybackRohcFeedbackReceived
        {
            get
            {
                return this.optionalTotalNumberOfPiggybackRohcFeedbackReceivedField;
            }
            internal set
            {
                this.optionalTotalNumberOfPiggybackRohcFeedbackReceivedField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfRohcPdusDropDuringHandover
        {
            get
            {
                return this.optionalTotalNumberOfRohcPdusDropDuringHandoverField;
            }
            internal set
            {
                this.optionalTotalNumberOfRohcPdusDropDuringHandoverField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfRohcBytesDropDuringHandover
        {
            get
            {
                return this.optionalTotalNumberOfRohcBytesDropDuringHandoverField;
            }
            internal set
            {
                this.optionalTotalNumberOfRohcBytesDropDuringHandoverField = value;
            }
        }
        
        public uint NumberOfTimerFlowControlIsTriggerSinceLastReestablishment
        {
            get
            {
                return this.numberOfTimerFlowControlIsTriggerSinceLastReestablishmentField;
            }
            internal set
            {
                this.numberOfTimerFlowControlIsTriggerSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpDataPdusTransmittedSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpDataPdusTransmittedSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpDataPdusTransmittedSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpDataPduDataBytesTransmittedSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpDataPduDataBytesTransmittedSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpDataPduDataBytesTransmittedSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpControlPdusTransmittedSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpControlPdusTransmittedSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpControlPdusTransmittedSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpControlPduDataBytesTransmittedSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpControlPduDataBytesTransmittedSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpControlPduDataBytesTransmittedSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpStatusReportControlPduTransmittedSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpStatusReportControlPduTransmittedSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpStatusReportControlPduTransmittedSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpRohcCompressionFailSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpRohcCompressionFailSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpRohcControlPdusTransmittedSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpRohcControlPdusTransmittedSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpRohcControlPdusTransmittedSinceLastReestablishmentField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment
        {
            get
            {
                return this.optionalTotalNumberOfPdcpRohcCompressionFailSinceLastReestablishmentField;
            }
            internal set
            {
                this.optionalTotalNumberOfPdcpRohcCompressionFailSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpSdusDiscardedTimerDiscardSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpSdusDiscardedTimerDiscardSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpSdusDiscardedTimerDiscardSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpSdusDiscardedBytesTimerDiscardSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpSdusDiscardedBytesTimerDiscardSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpSdusDiscardedBytesTimerDiscardSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpPdusRetransmittedSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpPdusRetransmittedSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpPdusRetransmittedSinceLastReestablishmentField = value;
            }
        }
        
        public uint TotalNumberOfPdcpPdusBytesRetransmittedSinceLastReestablishment
        {
            get
            {
                return this.totalNumberOfPdcpPdusBytesRetransmittedSinceLastReestablishmentField;
            }
            internal set
            {
                this.totalNumberOfPdcpPdusBytesRetransmittedSinceLastReestablishmentField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfPiggybackRohcFeedbackReceivedSinceLastReestablishment
        {
            get
            {
                return this.optionalTotalNumberOfPiggybackRohcFeedbackReceivedSinceLastReestablishmentField;
            }
            internal set
            {
                this.optionalTotalNumberOfPiggybackRohcFeedbackReceivedSinceLastReestablishmentField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfRohcPdusDropDuringHandoverSinceLastReestablishment
        {
            get
            {
                return this.optionalTotalNumberOfRohcPdusDropDuringHandoverSinceLastReestablishmentField;
            }
            internal set
            {
                this.optionalTotalNumberOfRohcPdusDropDuringHandoverSinceLastReestablishmentField = value;
            }
        }
        
        public System.Nullable<uint> OptionalTotalNumberOfRohcBytesDropDuringHandoverSinceLastReestablishment
        {
            get
            {
                return this.optionalTotalNumberOfRohcBytesDropDuringHandoverSinceLastReestablishmentField;
            }
            internal set
            {
                this.optionalTotalNumberOfRohcBytesDropDuringHandoverSinceLastReestablishmentField = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            //Type: uint8
            this.RadioBearerConfigurationIndex = frame.Data.ToByteBigEndian(cursor);
            if ((this.RadioBearerConfigurationIndex > 34))
            {
                context.AddRangeFaultWarning("RadioBearerConfigurationIndex", this.RadioBearerConfigurationIndex, "value out of range [0, 34]", cursor.BitPosition-8, cursor.BitPosition-1); 
            }
            //Type: uint8
            int tmp_Mode = unchecked((int) frame.Data.ToUInt32BigEndian(cursor, 8));
            this.Mode = ((LteRadioBearerMode)(tmp_Mode));
            //Type: uint8
            this.PdcpHeaderLengthInBytes = frame.Data.ToByteBigEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation = frame.Data.ToUInt32LittleEndian(cursor);
            if ((SubpacketVersion == 2))
            {
                //Type: uint16
                this.OptionalTotalNumberOfPacketsInPdcpUplinkBuffer = frame.Data.ToUInt16LittleEndian(cursor);
                //Type: uint32
                this.OptionalTotalNumberOfBytesInPdcpUplinkBuffer = frame.Data.ToUInt32LittleEndian(cursor);
            }
            //Type: uint32
            this.NumberOfTimerFlowControlIsTrigger = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpDataPdusTransmitted = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpDataPduDataBytesTransmitted = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpControlPdusTransmitted = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpControlPduDataBytesTransmitted = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpStatusReportControlPduTransmitted = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpRohcControlPdusTransmitted = frame.Data.ToUInt32LittleEndian(cursor);
            if ((SubpacketVersion == 1))
            {
                //Type: uint32
                this.OptionalTotalNumberOfPdcpRohcCompressionFailVersion1 = frame.Data.ToUInt32LittleEndian(cursor);
            }
            if ((SubpacketVersion == 2))
            {
                //Type: uint32
                this.OptionalTotalNumberOfPdcpRohcCompressionFailVersion2 = frame.Data.ToUInt32LittleEndian(cursor);
            }
            //Type: uint32
            this.TotalNumberOfPdcpSdusDiscardedTimerDiscard = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpSdusDiscardedBytesTimerDiscard = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpPdusRetransmitted = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpPdusBytesRetransmitted = frame.Data.ToUInt32LittleEndian(cursor);
            if ((SubpacketVersion == 2))
            {
                //Type: uint32
                this.OptionalTotalNumberOfPiggybackRohcFeedbackReceived = frame.Data.ToUInt32LittleEndian(cursor);
                //Type: uint32
                this.OptionalTotalNumberOfRohcPdusDropDuringHandover = frame.Data.ToUInt32LittleEndian(cursor);
                //Type: uint32
                this.OptionalTotalNumberOfRohcBytesDropDuringHandover = frame.Data.ToUInt32LittleEndian(cursor);
            }
            cursor.Move(32);
            //Type: uint32
            this.NumberOfTimerFlowControlIsTriggerSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpDataPdusTransmittedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpDataPduDataBytesTransmittedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpControlPdusTransmittedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpControlPduDataBytesTransmittedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpStatusReportControlPduTransmittedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpRohcControlPdusTransmittedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            if ((SubpacketVersion == 2))
            {
                //Type: uint32
                this.OptionalTotalNumberOfPdcpRohcCompressionFailSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            }
            //Type: uint32
            this.TotalNumberOfPdcpSdusDiscardedTimerDiscardSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpSdusDiscardedBytesTimerDiscardSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpPdusRetransmittedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            //Type: uint32
            this.TotalNumberOfPdcpPdusBytesRetransmittedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            if ((SubpacketVersion == 2))
            {
                //Type: uint32
                this.OptionalTotalNumberOfPiggybackRohcFeedbackReceivedSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
                //Type: uint32
                this.OptionalTotalNumberOfRohcPdusDropDuringHandoverSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
                //Type: uint32
                this.OptionalTotalNumberOfRohcBytesDropDuringHandoverSinceLastReestablishment = frame.Data.ToUInt32LittleEndian(cursor);
            }
            if ((SubpacketVersion == 1))
            {
                cursor.Move(32);//ReservedForFutureUse1;
            }
        }
    }
}
