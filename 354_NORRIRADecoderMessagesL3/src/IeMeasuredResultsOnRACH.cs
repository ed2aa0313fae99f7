namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// [Definition:]{en} A sequence structure used for measurement purposes.[ASN.1:]{en} MeasuredResultsOnRACH
    /// [Definition:]{zh} 用于测量目的的序列结构。[ASN.1:]{en} MeasuredResultsOnRACH
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasuredResultsOnRACH {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        public byte _choice_2 {
            get;
            internal set;
        }
        
        public IeMeasuredResultsOnRACH.Tagfdd Optionalfdd {
            get;
            internal set;
        }
        
        public IeMeasuredResultsOnRACH.Tagtdd Optionaltdd {
            get;
            internal set;
        }
        
        public IeMonitoredCellRACH_List OptionalmonitoredCells {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // uses_optional_bitmap: True
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            // open_type: False
            // extensible: True
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1)));
            switch (_choice_2) {
                case ((byte)(0)):
                    IeMeasuredResultsOnRACH.Tagfdd localOptionalfdd = new IeMeasuredResultsOnRACH.Tagfdd();
                    localOptionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = localOptionalfdd;
                    break;
                    
                case ((byte)(1)):
                    IeMeasuredResultsOnRACH.Tagtdd localOptionaltdd = new IeMeasuredResultsOnRACH.Tagtdd();
                    localOptionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = localOptionaltdd;
                    break;
                    
                default:
                    break;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMonitoredCellRACH_List localOptionalmonitoredCells = new IeMonitoredCellRACH_List();
                localOptionalmonitoredCells.Decode(frame, cursor, context);
                this.OptionalmonitoredCells = localOptionalmonitoredCells;
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd {
            
            public byte _choice_4 {
                get;
                internal set;
            }
            
            public IeCPICH_Ec_N0 Optionalcpich_Ec_N0 {
                get;
                internal set;
            }
            
            public IeCPICH_RSCP Optionalcpich_RSCP {
                get;
                internal set;
            }
            
            public IePathloss Optionalpathloss {
                get;
                internal set;
            }
            
            public Tagfdd.Tagspare Optionalspare {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // uses_optional_bitmap: False
                // open_type: False
                // extensible: True
                this._choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2)));
                switch (_choice_4) {
                    case ((byte)(0)):
                        IeCPICH_Ec_N0 localOptionalcpich_Ec_N0 = new IeCPICH_Ec_N0();
                        localOptionalcpich_Ec_N0.Decode(frame, cursor, context);
                        this.Optionalcpich_Ec_N0 = localOptionalcpich_Ec_N0;
                        break;
                        
                    case ((byte)(1)):
                        IeCPICH_RSCP localOptionalcpich_RSCP = new IeCPICH_RSCP();
                        localOptionalcpich_RSCP.Decode(frame, cursor, context);
                        this.Optionalcpich_RSCP = localOptionalcpich_RSCP;
                        break;
                        
                    case ((byte)(2)):
                        IePathloss localOptionalpathloss = new IePathloss();
                        localOptionalpathloss.Decode(frame, cursor, context);
                        this.Optionalpathloss = localOptionalpathloss;
                        break;
                        
                    case ((byte)(3)):
                        IeMeasuredResultsOnRACH.Tagfdd.Tagspare localOptionalspare = new IeMeasuredResultsOnRACH.Tagfdd.Tagspare();
                        localOptionalspare.Decode(frame, cursor, context);
                        this.Optionalspare = localOptionalspare;
                        break;
                        
                    default:
                        break;
                }
            }
            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare {
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    // uses_optional_bitmap: False
                }
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd {
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd {
                get;
                internal set;
            }
            
            public IeTimeslotISCP_List OptionaltimeslotISCP {
                get;
                internal set;
            }
            
            public IePrimaryCCPCH_RSCP OptionalprimaryCCPCH_RSCP {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // uses_optional_bitmap: True
                IeAsn1OptionalBitmap localBitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagstdd = localBitmapOfOptionalFlagstdd;
                
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0)) {
                    IeTimeslotISCP_List localOptionaltimeslotISCP = new IeTimeslotISCP_List();
                    localOptionaltimeslotISCP.Decode(frame, cursor, context);
                    this.OptionaltimeslotISCP = localOptionaltimeslotISCP;
                }
                
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1)) {
                    IePrimaryCCPCH_RSCP localOptionalprimaryCCPCH_RSCP = new IePrimaryCCPCH_RSCP();
                    localOptionalprimaryCCPCH_RSCP.Decode(frame, cursor, context);
                    this.OptionalprimaryCCPCH_RSCP = localOptionalprimaryCCPCH_RSCP;
                }
            }
        }
    }
}
