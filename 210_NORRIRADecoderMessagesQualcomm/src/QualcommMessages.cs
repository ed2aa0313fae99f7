namespace NORRIRA.Decoder.Messages.Qualcomm {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("RLC UL Configuration")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(43409)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(45201, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteRlcUplinkConfiguration : QualcommLteLogrecordMessage {
        private IeLteRlcLogPacketStructure m_contents;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRlcUplinkConfiguration));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new QualcommLteRlcUplinkConfiguration(identity, data);
        }
        
        protected QualcommLteRlcUplinkConfiguration(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IeLteRlcLogPacketStructure Contents {
            get {
                return this.m_contents;
            }
            internal set {
                this.m_contents = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeLteRlcLogPacketStructure temp = new IeLteRlcLogPacketStructure();
            temp.Decode(frame, cursor, context);
            this.Contents = temp;
        }
    }


    [System.SerializableAttribute()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(43672)))]
    [System.ComponentModel.DisplayNameAttribute("ML1 Connected mode WCDMA measurement Results")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(45467, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteMl1ConnectedModeWCDMAMeasurementResults : QualcommLteLogrecordMessage {
        // Written: the reader of the fault texts hidden under a number, which stood nowhere; it decodes nothing and
        // hands the number on as text.
        internal static string LookupStringTable(int id) {
            return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        
        private System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement> m_wcdmaCells;
        
        private byte m_version;
        
        private ushort m_uarfcn;
        
        private byte m_numCells;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1ConnectedModeWCDMAMeasurementResults));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new QualcommLteMl1ConnectedModeWCDMAMeasurementResults(identity, data);
        }
        
        protected QualcommLteMl1ConnectedModeWCDMAMeasurementResults(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
        
        public ushort Uarfcn {
            get {
                return this.m_uarfcn;
            }
            internal set {
                this.m_uarfcn = value;
            }
        }
        
        public byte NumCells {
            get {
                return this.m_numCells;
            }
            internal set {
                this.m_numCells = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement> WcdmaCells {
            get {
                if ((this.m_wcdmaCells == null)) {
                    this.m_wcdmaCells = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement>(new System.Collections.Generic.List<QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement>());
                }
                return this.m_wcdmaCells;
            }
            internal set {
                this.m_wcdmaCells = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.Version < 1) 
                        || (this.Version > 1))) {
                context.AddRangeFaultWarning(LookupStringTable(12274), this.Version, LookupStringTable(5886), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.Move(24);
            this.Uarfcn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumCells = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumCells > 32)) {
                context.AddRangeFaultWarning(LookupStringTable(43427), this.NumCells, LookupStringTable(64269), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.Move(8);
            int tmpCount = this.NumCells;
            if ((tmpCount > 32)) {
                tmpCount = 32;
            }
            System.Collections.Generic.List<QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement> tmpList = new System.Collections.Generic.List<QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement>(tmpCount);
            for (int i = 0; ((i < 32) 
                        && (i < this.NumCells)); i++) {
                QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement tmp = new QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement();
                tmp.Decode(frame, cursor, context);
                tmpList.Add(tmp);
            }
            this.WcdmaCells = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteMl1ConnectedModeWCDMAMeasurementResults.WcdmaCellsElement>(tmpList);
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class WcdmaCellsElement {
            private uint m_pnPos;
            
            private ushort m_psc;
            
            private short m_cpichRssix2dBm;
            
            private short m_cpichRscpx2dBm;
            
            private short m_cpichEcNox2dBm;
            
            private short m_filteredCpichRscp;
            
            private short m_filteredCpichEcNo;

            public uint PnPos {
                get {
                    return this.m_pnPos;
                }
                internal set {
                    this.m_pnPos = value;
                }
            }
            
            public ushort Psc {
                get {
                    return this.m_psc;
                }
                internal set {
                    this.m_psc = value;
                }
            }
            
            public short CpichRssix2dBm {
                get {
                    return this.m_cpichRssix2dBm;
                }
                internal set {
                    this.m_cpichRssix2dBm = value;
                }
            }
            
            public short CpichRscpx2dBm {
                get {
                    return this.m_cpichRscpx2dBm;
                }
                internal set {
                    this.m_cpichRscpx2dBm = value;
                }
            }
            
            public short CpichEcNox2dBm {
                get {
                    return this.m_cpichEcNox2dBm;
                }
                internal set {
                    this.m_cpichEcNox2dBm = value;
                }
            }
            
            public short FilteredCpichRscp {
                get {
                    return this.m_filteredCpichRscp;
                }
                internal set {
                    this.m_filteredCpichRscp = value;
                }
            }
            
            public short FilteredCpichEcNo {
                get {
                    return this.m_filteredCpichEcNo;
                }
                internal set {
                    this.m_filteredCpichEcNo = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                this.PnPos = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Psc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if ((this.Psc > 511)) {
                    context.AddRangeFaultWarning(LookupStringTable(36938), this.Psc, LookupStringTable(7248), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                this.CpichRssix2dBm = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.CpichRscpx2dBm = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.CpichEcNox2dBm = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.FilteredCpichRscp = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.FilteredCpichEcNo = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(43541)))]
    [System.ComponentModel.DisplayNameAttribute("LL1 SSS Results")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(45333, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteLl1SssResults : QualcommLteLogrecordMessage {
        private TagAggregated m_optionalAggregated;
        
        private TagNonAggregated m_optionalNonAggregated;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLl1SssResults));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new QualcommLteLl1SssResults(identity, data);
        }
        
        protected QualcommLteLl1SssResults(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public TagAggregated OptionalAggregated {
            get {
                return this.m_optionalAggregated;
            }
            internal set {
                this.m_optionalAggregated = value;
            }
        }
        
        public TagNonAggregated OptionalNonAggregated {
            get {
                return this.m_optionalNonAggregated;
            }
            internal set {
                this.m_optionalNonAggregated = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 255)) {
                TagAggregated tmpAggregated = new TagAggregated();
                tmpAggregated.Decode(frame, cursor, context);
                this.OptionalAggregated = tmpAggregated;
            }
            else {
                TagNonAggregated tmpNonAggregated = new TagNonAggregated();
                tmpNonAggregated.Decode(frame, cursor, context);
                this.OptionalNonAggregated = tmpNonAggregated;
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagAggregated {
            private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommLteLlSssResultSample> m_samples;
            
            private byte m_numSamples;

            public byte NumSamples {
                get {
                    return this.m_numSamples;
                }
                internal set {
                    this.m_numSamples = value;
                }
            }
            
            public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommLteLlSssResultSample> Samples {
                get {
                    if ((this.m_samples == null)) {
                        this.m_samples = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommLteLlSssResultSample>(new System.Collections.Generic.List<IeQualcommLteLlSssResultSample>());
                    }
                    return this.m_samples;
                }
                internal set {
                    this.m_samples = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                this.NumSamples = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int tmpCount = 256;
                if ((256 >= this.NumSamples)) {
                    tmpCount = this.NumSamples;
                }
                System.Collections.Generic.List<IeQualcommLteLlSssResultSample> tmpList = new System.Collections.Generic.List<IeQualcommLteLlSssResultSample>(tmpCount);
                for (int i = 0; ((i < 256) 
                            && (i < this.NumSamples)); i++) {
                    IeQualcommLteLlSssResultSample tmp = new IeQualcommLteLlSssResultSample();
                    tmp.Decode(frame, cursor, context);
                    tmpList.Add(tmp);
                }
                this.Samples = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommLteLlSssResultSample>(tmpList);
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNonAggregated {
            private IeQualcommLteLlSssResultSample m_singleSample;

            public IeQualcommLteLlSssResultSample SingleSample {
                get {
                    return this.m_singleSample;
                }
                internal set {
                    this.m_singleSample = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                IeQualcommLteLlSssResultSample tmp = new IeQualcommLteLlSssResultSample();
                tmp.Decode(frame, cursor, context);
                this.SingleSample = tmp;
            }
        }
    }


    [System.SerializableAttribute()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(43367)))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(45159, typeof(QualcommLteLogrecordMessage))]
    [System.ComponentModel.DisplayNameAttribute("LTE MAC UL Tx Statistics")]
    public class QualcommLteDorbeTraTxStatistics : QualcommLteLogrecordMessage {
        private IeQualcommLteMacLogPacket m_qualcommLteMacLogPacket;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteDorbeTraTxStatistics));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new QualcommLteDorbeTraTxStatistics(identity, data);
        }
        
        protected QualcommLteDorbeTraTxStatistics(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IeQualcommLteMacLogPacket qualcommLteMacLogPacket {
            get {
                return this.m_qualcommLteMacLogPacket;
            }
            internal set {
                this.m_qualcommLteMacLogPacket = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeQualcommLteMacLogPacket tmp = new IeQualcommLteMacLogPacket();
            tmp.Decode(frame, cursor, context);
            this.qualcommLteMacLogPacket = tmp;
        }
    }
}
