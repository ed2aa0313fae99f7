using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    /// <summary>
    /// Automatically generated Qualcomm CM Phone Event Message.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4723, typeof(QualcommCdmaLogrecordMessage))]
    [Serializable]
    [DisplayName ("CM Phone Event")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.QualcommCmPhoneEvent)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
    public class QualcommCmPhoneEvent : QualcommCdmaLogrecordMessage {
        private byte m_version;
        private QualcommCmPhoneEvent.TagVersion3 m_optionalVersion3;

        protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommCmPhoneEvent ) );
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommCmPhoneEvent( identity, data );
        }

        /// <summary>
        /// Initializes a new instance of the QualcommCmPhoneEvent class.
        /// </summary>
        protected QualcommCmPhoneEvent(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        public byte Version {
            get {
                return this.m_version;
            }
            internal set {
                this.m_version = value;
            }
        }

        public QualcommCmPhoneEvent.TagVersion3 OptionalVersion3 {
            get {
                return this.m_optionalVersion3;
            }
            internal set {
                this.m_optionalVersion3 = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage( frame, cursor, context );
            this.Version = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            if(this.Version == 3) {
                QualcommCmPhoneEvent.TagVersion3 tagVersion3 = new QualcommCmPhoneEvent.TagVersion3();
                tagVersion3.Decode( frame, cursor, context );
                this.OptionalVersion3 = tagVersion3;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion3 {
            private ReadOnlyCollection<ushort> m_serviceOptions;
            private uint m_phEvent;
            private byte m_isInUse;
            private uint m_operatingMode;
            private uint m_testControlType;
            private uint m_cdmaLockMode;
            private uint m_answerVoice;
            private uint m_modePreference;
            private uint m_preferenceTerm;
            private uint m_acquisitionOrderPreference;
            private uint m_serviceDomainPreference;
            private UInt64 m_bandPreferenceBitmask;
            private UInt64 m_bandPreferenceLteBitmask;
            private uint m_roamingPreference;
            private uint m_namSelection;
            private uint m_currentNam;
            private uint m_packetState;
            private uint m_hybridPreference;
            private uint m_networkSelectionModePreference;
            private NORRIRA.Decoder.Messages.L3.IePlmnIdentity m_plmn;
            private byte m_isCdmaSubscriptionAvailable;
            private byte m_isGsmWcdmaSubscriptionAvailable;
            private uint m_rtreConfig;
            private uint m_rtreControl;
            private uint m_origServiceDomainPreference;
            private uint m_ddtmPreference;
            private byte m_currentDDTMStatus;
            private uint m_ddtmActionBitmask;
            private ushort m_numberOfDDTMServiceOptions;
            private uint m_cphsAllowed;
            private uint m_alsAllowed;
            private uint m_line;
            private uint m_lineSwitching;
            private uint m_requestingClientId;
            private uint m_msmId;
            private uint m_origDDTMActionBitmask;
            public uint PH_Event {
                get {
                    return this.m_phEvent;
                }
                internal set {
                    this.m_phEvent = value;
                }
            }
            public byte IsInUse {
                get {
                    return this.m_isInUse;
                }
                internal set {
                    this.m_isInUse = value;
                }
            }
            public uint OperatingMode {
                get {
                    return this.m_operatingMode;
                }
                internal set {
                    this.m_operatingMode = value;
                }
            }
            public uint TestControlType {
                get {
                    return this.m_testControlType;
                }
                internal set {
                    this.m_testControlType = value;
                }
            }
            public uint CdmaLockMode {
                get {
                    return this.m_cdmaLockMode;
                }
                internal set {
                    this.m_cdmaLockMode = value;
                }
            }
            public uint AnswerVoice {
                get {
                    return this.m_answerVoice;
                }
                internal set {
                    this.m_answerVoice = value;
                }
            }
            public uint ModePreference {
                get {
                    return this.m_modePreference;
                }
                internal set {
                    this.m_modePreference = value;
                }
            }
            public uint PreferenceTerm {
                get {
                    return this.m_preferenceTerm;
                }
                internal set {
                    this.m_preferenceTerm = value;
                }
            }
            public uint AcquisitionOrderPreference {
                get {
                    return this.m_acquisitionOrderPreference;
                }
                internal set {
                    this.m_acquisitionOrderPreference = value;
                }
            }
            public uint ServiceDomainPreference {
                get {
                    return this.m_serviceDomainPreference;
                }
                internal set {
                    this.m_serviceDomainPreference = value;
                }
            }
            public UInt64 BandPreferenceBitmask {
                get {
                    return this.m_bandPreferenceBitmask;
                }
                internal set {
                    this.m_bandPreferenceBitmask = value;
                }
            }
            public UInt64 BandPreferenceLteBitmask {
                get {
                    return this.m_bandPreferenceLteBitmask;
                }
                internal set {
                    this.m_bandPreferenceLteBitmask = value;
                }
            }
            public uint RoamingPreference {
                get {
                    return this.m_roamingPreference;
                }
                internal set {
                    this.m_roamingPreference = value;
                }
            }
            public uint NamSelection {
                get {
                    return this.m_namSelection;
                }
                internal set {
                    this.m_namSelection = value;
                }
            }
            public uint CurrentNam {
                get {
                    return this.m_currentNam;
                }
                internal set {
                    this.m_currentNam = value;
                }
            }
            public uint PacketState {
                get {
                    return this.m_packetState;
                }
                internal set {
                    this.m_packetState = value;
                }
            }
            public uint HybridPreference {
                get {
                    return this.m_hybridPreference;
                }
                internal set {
                    this.m_hybridPreference = value;
                }
            }
            public uint NetworkSelectionModePreference {
                get {
                    return this.m_networkSelectionModePreference;
                }
                internal set {
                    this.m_networkSelectionModePreference = value;
                }
            }
            public IePlmnIdentity PLMN {
                get {
                    return this.m_plmn;
                }
                internal set {
                    this.m_plmn = value;
                }
            }
            public byte IsCdmaSubscriptionAvailable {
                get {
                    return this.m_isCdmaSubscriptionAvailable;
                }
                internal set {
                    this.m_isCdmaSubscriptionAvailable = value;
                }
            }
            public byte IsGsmWcdmaSubscriptionAvailable {
                get {
                    return this.m_isGsmWcdmaSubscriptionAvailable;
                }
                internal set {
                    this.m_isGsmWcdmaSubscriptionAvailable = value;
                }
            }
            public uint RTREConfig {
                get {
                    return this.m_rtreConfig;
                }
                internal set {
                    this.m_rtreConfig = value;
                }
            }
            public uint RTREControl {
                get {
                    return this.m_rtreControl;
                }
                internal set {
                    this.m_rtreControl = value;
                }
            }
            public uint OrigServiceDomainPreference {
                get {
                    return this.m_origServiceDomainPreference;
                }
                internal set {
                    this.m_origServiceDomainPreference = value;
                }
            }
            public uint DDTMPreference {
                get {
                    return this.m_ddtmPreference;
                }
                internal set {
                    this.m_ddtmPreference = value;
                }
            }
            public byte CurrentDDTMStatus {
                get {
                    return this.m_currentDDTMStatus;
                }
                internal set {
                    this.m_currentDDTMStatus = value;
                }
            }
            public uint DDTMActionBitmask {
                get {
                    return this.m_ddtmActionBitmask;
                }
                internal set {
                    this.m_ddtmActionBitmask = value;
                }
            }
            public ushort NumberOfDDTMServiceOptions {
                get {
                    return this.m_numberOfDDTMServiceOptions;
                }
                internal set {
                    this.m_numberOfDDTMServiceOptions = value;
                }
            }
            public ReadOnlyCollection<ushort> ServiceOptions {
                get {
                    if(m_serviceOptions == null) {
                        m_serviceOptions = new ReadOnlyCollection<ushort>(new List<ushort>());
                    }
                    return this.m_serviceOptions;
                }
                internal set {
                    this.m_serviceOptions = value;
                }
            }
            public uint CPHSAllowed {
                get {
                    return this.m_cphsAllowed;
                }
                internal set {
                    this.m_cphsAllowed = value;
                }
            }
            public uint ALSAllowed {
                get {
                    return this.m_alsAllowed;
                }
                internal set {
                    this.m_alsAllowed = value;
                }
            }
            public uint Line {
                get {
                    return this.m_line;
                }
                internal set {
                    this.m_line = value;
                }
            }
            public uint LineSwitching {
                get {
                    return this.m_lineSwitching;
                }
                internal set {
                    this.m_lineSwitching = value;
                }
            }
            public uint RequestingClientId {
                get {
                    return this.m_requestingClientId;
                }
                internal set {
                    this.m_requestingClientId = value;
                }
            }
            public uint MsmId {
                get {
                    return this.m_msmId;
                }
                internal set {
                    this.m_msmId = value;
                }
            }
            public uint OrigDDTMActionBitmask {
                get {
                    return this.m_origDDTMActionBitmask;
                }
                internal set {
                    this.m_origDDTMActionBitmask = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.PH_Event = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.IsInUse = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                this.OperatingMode = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.TestControlType = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.CdmaLockMode = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.AnswerVoice = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.ModePreference = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.PreferenceTerm = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.AcquisitionOrderPreference = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.ServiceDomainPreference = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.BandPreferenceBitmask = DataBitConverter.ToUInt64LittleEndian( frame.Data, cursor );
                this.BandPreferenceLteBitmask = DataBitConverter.ToUInt64LittleEndian( frame.Data, cursor );
                this.RoamingPreference = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.NamSelection = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.CurrentNam = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.PacketState = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.HybridPreference = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.NetworkSelectionModePreference = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                IePlmnIdentity plmn = new IePlmnIdentity();
                plmn.Decode( frame, cursor, context );
                this.PLMN = plmn;
                cursor.Move( 2008 );
                cursor.Move( 7712 );
                this.IsCdmaSubscriptionAvailable = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                this.IsGsmWcdmaSubscriptionAvailable = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                this.RTREConfig = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.RTREControl = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.OrigServiceDomainPreference = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.DDTMPreference = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.CurrentDDTMStatus = DataBitConverter.ToByteLittleEndian( frame.Data, cursor );
                this.DDTMActionBitmask = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.NumberOfDDTMServiceOptions = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
                cursor.PushBitLimit( 160 );

                try {
                    int capacity;
                    if((long)(ulong)this.NumberOfDDTMServiceOptions > 65536L) {
                        capacity = 65536;
                    }
                     else {
                        capacity = this.NumberOfDDTMServiceOptions;
                    }

                    List<ushort> serviceOptions = new List<ushort>( capacity );
                    for (int i = 0; i < 65536 && i < this.NumberOfDDTMServiceOptions; ++i) {
                        serviceOptions.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                    }
                    this.ServiceOptions = new ReadOnlyCollection<ushort>(serviceOptions);
                }
                finally {
                    cursor.PopBitLimit();
                }
                this.CPHSAllowed = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.ALSAllowed = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.Line = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.LineSwitching = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.RequestingClientId = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                cursor.Move( 2088 );
                this.MsmId = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
                this.OrigDDTMActionBitmask = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
            }

            public TagVersion3() {
            }
        }
    }
}
