using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Message QualcommL1PowerControlSyncLogPacket

    
    #region Class Definition
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(16419, typeof(QualcommWcdmaLogrecordMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommL1PowerControlSyncLogPacket)]
    [System.ComponentModel.DisplayName("Power Control Sync Log Package")]
    public class QualcommL1PowerControlSyncLogPacket : QualcommWcdmaLogrecordMessage
    {
        #region Constructor/Destructor
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommL1PowerControlSyncLogPacket)) as Message);
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return (new QualcommL1PowerControlSyncLogPacket(identity, data) as Message);
        }
        
        protected QualcommL1PowerControlSyncLogPacket(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        #endregion
        #region Attributes & Properties
        
        #region Attributes

        #region VersionNumber
        
        private byte versionNumber;
        #endregion
        #region NumSample
        
        private byte numSample;
        #endregion
        #region StartCfn
        
        private byte startCfn;
        #endregion
        #region InPh1
        
        private ushort inPh1;
        #endregion
        #region InPh2
        
        private ushort inPh2;
        #endregion
        #region Out
        
        private ushort outValue;
        #endregion
        #region SlotPilotEnergy
        
        private ushort slotPilotEnergy;
        #endregion
        #region WtPilotAmp
        
        private ushort wtPilotAmp;
        #endregion
        #region NumCarriers
        
        private byte numCarriers;
        #endregion
        #region Sample_Array
        private ReadOnlyCollection<IePowerCtrlSyncModeSamples> m_sample_Array;
        #endregion

        #endregion
        #region Properties
        
        #region VersionNumber
        public byte VersionNumber
        {
            get
            {
                return versionNumber;
            }
            internal set
            {
                versionNumber = value;
            }
        }
        #endregion
        #region NumSample
        public byte NumSample
        {
            get
            {
                return numSample;
            }
            internal set
            {
                numSample = value;
            }
        }
        #endregion
        #region StartCfn
        public byte StartCfn
        {
            get
            {
                return startCfn;
            }
            internal set
            {
                startCfn = value;
            }
        }
        #endregion
        #region InPh1
        public ushort InPh1
        {
            get
            {
                return inPh1;
            }
            internal set
            {
                inPh1 = value;
            }
        }
        #endregion
        #region InPh2
        public ushort InPh2
        {
            get
            {
                return inPh2;
            }
            internal set
            {
                inPh2 = value;
            }
        }
        #endregion
        #region Out
        public ushort Out
        {
            get
            {
                return outValue;
            }
            internal set
            {
                outValue = value;
            }
        }
        #endregion
        #region SlotPilotEnergy
        public ushort SlotPilotEnergy
        {
            get
            {
                return slotPilotEnergy;
            }
            internal set
            {
                slotPilotEnergy = value;
            }
        }
        #endregion
        #region WtPilotAmp
        public ushort WtPilotAmp
        {
            get
            {
                return wtPilotAmp;
            }
            internal set
            {
                wtPilotAmp = value;
            }
        }
        #endregion
        #region NumCarriers
        public byte NumCarriers
        {
            get
            {
                return numCarriers;
            }
            internal set
            {
                numCarriers = value;
            }
        }
        #endregion
        #region Sample_Array
        public ReadOnlyCollection<IePowerCtrlSyncModeSamples> Sample_Array
        {
            get
            {
                if ((m_sample_Array == null))
                {
                    m_sample_Array = new ReadOnlyCollection<IePowerCtrlSyncModeSamples>(new List<IePowerCtrlSyncModeSamples>());
                }
                return m_sample_Array;
            }
            internal set
            {
                m_sample_Array = value;
            }
        }
        #endregion

        #endregion
        #endregion
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            VersionNumber = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumSample = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((NumSample > 50))
            {
                context.AddRangeFaultWarning("NumSample", NumSample, "Value", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            StartCfn = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            InPh1 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            InPh2 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Out = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SlotPilotEnergy = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            WtPilotAmp = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumCarriers = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int capacity = 50;
            if ((NumSample <= 50))
            {
                capacity = NumSample;
            }
            List<IePowerCtrlSyncModeSamples> tmpArray = new List<IePowerCtrlSyncModeSamples>(capacity);
            int i;
            for (i = 0; (i < NumSample); i = (i + 1))
            {
                if ((i >= 50))
                {
                    break;
                }
                IePowerCtrlSyncModeSamples s = new IePowerCtrlSyncModeSamples();
                s.Decode(frame, cursor, context, VersionNumber);
                tmpArray.Add(s);
            }
            Sample_Array = new ReadOnlyCollection<IePowerCtrlSyncModeSamples>(tmpArray);
        }
    }
    #endregion
    
    #endregion
    #region Message QualcommWcdmaFlexibleUlRlcAmPduLogPacket

    
    #region Class Definition
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(17167, typeof(QualcommWcdmaLogrecordMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommWcdmaFlexibleUlRlcAmPduLogPacket)]
    [System.ComponentModel.DisplayName("Flexible UL RLC AM PDU Log Packet")]
    public partial class QualcommWcdmaFlexibleUlRlcAmPduLogPacket : QualcommWcdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommWcdmaFlexibleUlRlcAmPduLogPacket(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #region Constructor/Destructor
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaFlexibleUlRlcAmPduLogPacket)) as Message);
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return (new QualcommWcdmaFlexibleUlRlcAmPduLogPacket(identity, data) as Message);
        }
        #endregion
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion
    
    #endregion
    #region Message QualcommUplinkDownlinkPowerControlExtended

    
    #region Class Definition
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(16720, typeof(QualcommWcdmaLogrecordMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommUplinkDownlinkPowerControlExtended)]
    [System.ComponentModel.DisplayName("Uplink Downlink Power Control Extended")]
    public class QualcommUplinkDownlinkPowerControlExtended : QualcommWcdmaLogrecordMessage
    {
        #region Constructor/Destructor
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUplinkDownlinkPowerControlExtended)) as Message);
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return (new QualcommUplinkDownlinkPowerControlExtended(identity, data) as Message);
        }
        
        protected QualcommUplinkDownlinkPowerControlExtended(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        #endregion
        #region Attributes & Properties
        
        #region Attributes

        #region Samples
        
        private IePowerCtrlSamplesExtended samples;
        #endregion

        #endregion
        #region Properties
        
        #region Samples
        public IePowerCtrlSamplesExtended Samples
        {
            get
            {
                return samples;
            }
            internal set
            {
                samples = value;
            }
        }
        #endregion

        #endregion
        #endregion
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePowerCtrlSamplesExtended tmpSamples = new IePowerCtrlSamplesExtended();
            tmpSamples.Decode(frame, cursor, context);
            Samples = tmpSamples;
        }
    }
    #endregion
    
    #endregion
}
