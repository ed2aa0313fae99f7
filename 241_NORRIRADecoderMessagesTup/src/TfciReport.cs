namespace NORRIRA.Decoder.Messages.Tup {
    using System;

    using System.CodeDom.Compiler;

    using System.Text;


    using System.Collections.Generic;

    using System.ComponentModel;

    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


    using NORRIRA.Decoder.Messages.SharedUtility;

    

    
    [System.ComponentModel.DisplayNameAttribute("TFCI Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(0x0, typeof(NORRIRA.Decoder.Messages.Tup.TupWcdmaModeReport))]
    [Serializable]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TFCI_Report)]
    public class TfciReport : NORRIRA.Decoder.Messages.Tup.TupWcdmaModeReport {
        
        
        private System.Collections.ObjectModel.ReadOnlyCollection<TfciArrayElement> m_tfciArray;
        
        private byte m_reportFormat;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Tup.TfciReport));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new NORRIRA.Decoder.Messages.Tup.TfciReport(identity, data);
        }
        
        protected TfciReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public byte ReportFormat {
            get {
                return this.m_reportFormat;
            }
            internal set {
                this.m_reportFormat = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<TfciArrayElement> TfciArray {
            get {
                if ((this.m_tfciArray == null)) {
                    this.m_tfciArray = new System.Collections.ObjectModel.ReadOnlyCollection<TfciArrayElement>(new System.Collections.Generic.List<TfciArrayElement>());
                }
                return this.m_tfciArray;
            }
            internal set {
                this.m_tfciArray = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.ReportFormat = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            System.Collections.Generic.List<TfciArrayElement> loclTfciArray;
            if ((this.ReportFormat != 1)) {
                context.AddRangeFaultWarning("\'ReportFormat\' not expected value", this.ReportFormat, "Expected values: Any value but not 1", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            loclTfciArray = new System.Collections.Generic.List<TfciArrayElement>(100);
            for (int i = 0; (i < 100); i = (i + 1)) {
                if ((cursor.BitsLeft <= 0)) {
                    break;
                }
                TfciArrayElement l_TfciArray = new TfciArrayElement();
                l_TfciArray.Decode(frame, cursor, context);
                loclTfciArray.Add(l_TfciArray);
            }
            this.TfciArray = new System.Collections.ObjectModel.ReadOnlyCollection<TfciArrayElement>(loclTfciArray);
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TfciArrayElement {
            
            private byte m_cfn;
            
            private ushort m_tfci;
            
            public byte CFN {
                get {
                    return this.m_cfn;
                }
                internal set {
                    this.m_cfn = value;
                }
            }
            
            public ushort TFCI {
                get {
                    return this.m_tfci;
                }
                internal set {
                    this.m_tfci = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
                this.CFN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TFCI = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if ((this.TFCI > 1024)) {
                    context.AddRangeFaultWarning("\'TFCI\' unexpected value range", this.TFCI, "Expected range: [0 .. 1024]", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
            }
        }
    }
}
