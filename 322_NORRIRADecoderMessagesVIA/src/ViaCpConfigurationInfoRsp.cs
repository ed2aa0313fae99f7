namespace NORRIRA.Decoder.Messages.VIA {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    ///Represents a message from the phone.&#xD;
    ///Message Name: VIA_CP_CONFIGURATION_INFO_RESP.&#xD;
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DisplayNameAttribute("CP Configuration Info Response")]
    [MessageAttribute(identity:(NORRIRA.IdentityRepository.MessageIdentity.ViaCpConfigurationInfoRsp))]
    [ParentMessageAttribute(226, typeof(VIAEtsResponseMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class ViaCpConfigurationInfoRsp : VIAEtsResponseMessage {
        
        private ViaAsicType _asicId;
        
        private ViaAsicVersion _systemVersionId;
        
        private byte _dspmPatchId;
        
        private byte _dspvPatchId;
        
        private ViaRFVersion _rfOption;
        
        private ViaRefClockFreq _refClockFreq;
        
        private ViaCommonFlag _uimEnabled;
        
        private ViaCommonFlag _fsmEnabled;
        
        private ViaCommonFlag _dataServiceEnabled;
        
        private ViaCommonFlag _schEnabled;
        
        private ViaCommonFlag _diversityEnabled;
        
        private ViaCommonFlag _gpsEnabled;
        
        private ViaCommonFlag _auxADCPolling;
        
        private ViaCommonFlag _digitalRxAGCEnabled;
        
        private IeAsciiString_8bit _manufacturerId;
        
        private IeAsciiString_8bit _modelId;
        
        private byte _cpVersionMajor;
        
        private byte _cpVersionMinor;
        
        private byte _cpVersionRev;
        
        private ViaCPMobileIDType _cpMobileIDType;
        
        private ViaCommonFlag _cpeprlSupported;
        
        /// <summary>
        /// Re-creates a <see cref="T:NORRIRA.Decoder.Messages.VIA.ViaCpConfigurationInfoRsp"/> object from the supplied frame.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpConfigurationInfoRsp));
        }
        
        /// <summary>
        /// Creates a <see cref="T:NORRIRA.Decoder.Messages.VIA.ViaCpConfigurationInfoRsp"/> object.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new ViaCpConfigurationInfoRsp(identity, data);
        }
        
        /// <summary>
        /// Constructs a initialized instance of the <see cref="T:NORRIRA.Decoder.Messages.VIA.ViaCpConfigurationInfoRsp"/> class.
        /// </summary>
        protected ViaCpConfigurationInfoRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        /// <summary>
        /// Gets or sets the value of the 'asicId' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is AsicId.
        /// </summary>
        public ViaAsicType AsicId {
            get {
                return this._asicId;
            }
            internal set {
                this._asicId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'systemVersionId' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is AsicVersion.
        /// </summary>
        public ViaAsicVersion SystemVersionId {
            get {
                return this._systemVersionId;
            }
            internal set {
                this._systemVersionId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'dspmPatchId' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is DSPMPatchId.
        /// </summary>
        public byte DSPMPatchId {
            get {
                return this._dspmPatchId;
            }
            internal set {
                this._dspmPatchId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'dspvPatchId' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is DSPVPatchId.
        /// </summary>
        public byte DSPVPatchId {
            get {
                return this._dspvPatchId;
            }
            internal set {
                this._dspvPatchId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'rFOption' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is RFOption.
        /// </summary>
        public ViaRFVersion RFOption {
            get {
                return this._rfOption;
            }
            internal set {
                this._rfOption = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'refClockFreq' attribute.&#xD;
        /// Mandatory existence.
        /// </summary>
        public ViaRefClockFreq RefClockFreq {
            get {
                return this._refClockFreq;
            }
            internal set {
                this._refClockFreq = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'uimEnabled' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is UIMEnabled.
        /// </summary>
        public ViaCommonFlag UIMEnabled {
            get {
                return this._uimEnabled;
            }
            internal set {
                this._uimEnabled = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'fsmEnabled' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is FSMEnabled.
        /// </summary>
        public ViaCommonFlag FSMEnabled {
            get {
                return this._fsmEnabled;
            }
            internal set {
                this._fsmEnabled = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'dataServiceEnabled' attribute.&#xD;
        /// Mandatory existence.
        /// </summary>
        public ViaCommonFlag DataServiceEnabled {
            get {
                return this._dataServiceEnabled;
            }
            internal set {
                this._dataServiceEnabled = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'schEnabled' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is SCHEnabled.
        /// </summary>
        public ViaCommonFlag SCHEnabled {
            get {
                return this._schEnabled;
            }
            internal set {
                this._schEnabled = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'diversityEnabled' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is DiversityEnabled.
        /// </summary>
        public ViaCommonFlag DiversityEnabled {
            get {
                return this._diversityEnabled;
            }
            internal set {
                this._diversityEnabled = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'gpsEnabled' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is GPSEnabled.
        /// </summary>
        public ViaCommonFlag GPSEnabled {
            get {
                return this._gpsEnabled;
            }
            internal set {
                this._gpsEnabled = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'auxADCPolling' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is AuxADCPolling.
        /// </summary>
        public ViaCommonFlag AuxADCPolling {
            get {
                return this._auxADCPolling;
            }
            internal set {
                this._auxADCPolling = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'digitalRxAGCEnabled' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is DigitalRxAGCEnabled.
        /// </summary>
        public ViaCommonFlag DigitalRxAGCEnabled {
            get {
                return this._digitalRxAGCEnabled;
            }
            internal set {
                this._digitalRxAGCEnabled = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'manufacturerId' attribute.&#xD;
        /// Mandatory existence.
        /// </summary>
        public IeAsciiString_8bit ManufacturerId {
            get {
                return this._manufacturerId;
            }
            internal set {
                this._manufacturerId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'modelId' attribute.&#xD;
        /// Mandatory existence.
        /// </summary>
        public IeAsciiString_8bit ModelId {
            get {
                return this._modelId;
            }
            internal set {
                this._modelId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'cpVersionMajor' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is CPVersionMajor.
        /// </summary>
        public byte CPVersionMajor {
            get {
                return this._cpVersionMajor;
            }
            internal set {
                this._cpVersionMajor = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'cpVersionMinor' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is CPVersionMinor.
        /// </summary>
        public byte CPVersionMinor {
            get {
                return this._cpVersionMinor;
            }
            internal set {
                this._cpVersionMinor = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'cpVersionRev' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is CPVersionRev.
        /// </summary>
        public byte CPVersionRev {
            get {
                return this._cpVersionRev;
            }
            internal set {
                this._cpVersionRev = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'cpMobileIDType' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is CPMobileIDType.
        /// </summary>
        public ViaCPMobileIDType CPMobileIDType {
            get {
                return this._cpMobileIDType;
            }
            internal set {
                this._cpMobileIDType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'cpeprlSupported' attribute.&#xD;
        /// Mandatory existence.
        ///        ///        PS Presentation at C++n is CPEPRLSupported.
        /// </summary>
        public ViaCommonFlag CPEPRLSupported {
            get {
                return this._cpeprlSupported;
            }
            internal set {
                this._cpeprlSupported = value;
            }
        }
        
        /// <summary>
        /// Decodes a frame.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.AsicId = ((ViaAsicType)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.SystemVersionId = ((ViaAsicVersion)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.DSPMPatchId = frame.Data.ToByteBigEndian(cursor);
            this.DSPVPatchId = frame.Data.ToByteBigEndian(cursor);
            this.RFOption = ((ViaRFVersion)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.RefClockFreq = ((ViaRefClockFreq)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.UIMEnabled = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.FSMEnabled = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.DataServiceEnabled = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.SCHEnabled = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.DiversityEnabled = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.GPSEnabled = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.AuxADCPolling = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.DigitalRxAGCEnabled = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            IeAsciiString_8bit manufacturerIdTemp = new IeAsciiString_8bit();
            manufacturerIdTemp.Decode(frame, cursor, context, 20);
            this.ManufacturerId = manufacturerIdTemp;
            IeAsciiString_8bit modelIdTemp = new IeAsciiString_8bit();
            modelIdTemp.Decode(frame, cursor, context, 20);
            this.ModelId = modelIdTemp;
            this.CPVersionMajor = frame.Data.ToByteBigEndian(cursor);
            this.CPVersionMinor = frame.Data.ToByteBigEndian(cursor);
            this.CPVersionRev = frame.Data.ToByteBigEndian(cursor);
            this.CPMobileIDType = ((ViaCPMobileIDType)(frame.Data.ToUInt32BigEndian(cursor, 8)));
            this.CPEPRLSupported = ((ViaCommonFlag)(frame.Data.ToUInt32BigEndian(cursor, 8)));
        }
    }
}
