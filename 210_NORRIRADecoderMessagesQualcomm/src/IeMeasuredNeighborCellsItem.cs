#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasuredNeighborCellsItem {
        
        private ushort _PhysicalCellId;
        
        private TagVersion1 _OptionalVersion1;
        
        private TagVersion2 _OptionalVersion2;
        
        #region Attributes
        public ushort PhysicalCellId {
            get {
                return _PhysicalCellId;
            }
            internal set {
                _PhysicalCellId = value;
            }
        }
        
        public TagVersion1 OptionalVersion1 {
            get {
                return _OptionalVersion1;
            }
            internal set {
                _OptionalVersion1 = value;
            }
        }
        
        public TagVersion2 OptionalVersion2 {
            get {
                return _OptionalVersion2;
            }
            internal set {
                _OptionalVersion2 = value;
            }
        }
        #endregion
        
        #region Complex Type
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1 {
            
            private double _FilteredRsrp_dBm;
            
            private double _FilteredRsrq_dB;
            
            #region Attributes
            public double FilteredRsrp_dBm {
                get {
                    return _FilteredRsrp_dBm;
                }
                internal set {
                    _FilteredRsrp_dBm = value;
                }
            }
            
            public double FilteredRsrq_dB {
                get {
                    return _FilteredRsrq_dB;
                }
                internal set {
                    _FilteredRsrq_dB = value;
                }
            }
            #endregion
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.FilteredRsrp_dBm = new Func<ushort, double>((data) =>
                {
                    return data/4d - 140;    
                }
                )(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                this.FilteredRsrq_dB = new Func<ushort, double>((data) =>
                {
                    return Math.Min(0, data/8d - 20);    
                }
                )(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
        }
        #endregion
        #region Complex Type
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2 {
            
            private double _FilteredRsrp_dBm;
            
            private double _FilteredRsrq_dB;
            
            #region Attributes
            public double FilteredRsrp_dBm {
                get {
                    return _FilteredRsrp_dBm;
                }
                internal set {
                    _FilteredRsrp_dBm = value;
                }
            }
            
            public double FilteredRsrq_dB {
                get {
                    return _FilteredRsrq_dB;
                }
                internal set {
                    _FilteredRsrq_dB = value;
                }
            }
            #endregion
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.FilteredRsrp_dBm = new Func<ushort, double>((data) =>
                {
                    return data/16d - 180;    
                }
                )(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                cursor.Move(16);
                this.FilteredRsrq_dB = new Func<ushort, double>((data) =>
                {
                    return Math.Min(0, data/16d - 30);    
                }
                )(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                cursor.Move(16);
                cursor.Move(16);
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version) {
            this.PhysicalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.PhysicalCellId > 503)) {
                context.AddRangeFaultWarning("PhysicalCellId {0} out of bounds [Spec: 0..503] [Position: {1},{2}]", this.PhysicalCellId, "0..503", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            if ((Version == 1)) {
                TagVersion1 optionalVersion1 = new TagVersion1();
                optionalVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = optionalVersion1;
                return;        
            }
            if ((Version <= 4)) {
                TagVersion2 optionalVersion2 = new TagVersion2();
                optionalVersion2.Decode(frame, cursor, context);
                this.OptionalVersion2 = optionalVersion2;
            }
        }
    }
}

#pragma warning restore 1591
