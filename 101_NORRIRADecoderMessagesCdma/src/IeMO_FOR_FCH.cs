using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System.CodeDom.Compiler;
    
    
                    
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class IeMO_FOR_FCH {
            private ushort moForFch;
            
            private IeMO_FOR_FCH.TagMO_FOR_FCH_1 optionalMoForFch1;
            
            private IeMO_FOR_FCH.TagMO_FOR_FCH_2 optionalMoForFch2;
            
            private IeMO_FOR_FCH.TagMO_FOR_FCH_0x704 optionalMoForFch0x704;
            
            private IeMO_FOR_FCH.TagMO_FOR_FCH_else optionalMoForFchElse;
            
            public ushort MO_FOR_FCH {
                get {
                    return this.moForFch;
                }
                internal set {
                    this.moForFch = value;
                }
            }
            
            public IeMO_FOR_FCH.TagMO_FOR_FCH_1 OptionalMO_FOR_FCH_1 {
                get {
                    return this.optionalMoForFch1;
                }
                internal set {
                    this.optionalMoForFch1 = value;
                }
            }
            
            public IeMO_FOR_FCH.TagMO_FOR_FCH_2 OptionalMO_FOR_FCH_2 {
                get {
                    return this.optionalMoForFch2;
                }
                internal set {
                    this.optionalMoForFch2 = value;
                }
            }
            
            public IeMO_FOR_FCH.TagMO_FOR_FCH_0x704 OptionalMO_FOR_FCH_0x704 {
                get {
                    return this.optionalMoForFch0x704;
                }
                internal set {
                    this.optionalMoForFch0x704 = value;
                }
            }
            
            public IeMO_FOR_FCH.TagMO_FOR_FCH_else OptionalMO_FOR_FCH_else {
                get {
                    return this.optionalMoForFchElse;
                }
                internal set {
                    this.optionalMoForFchElse = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                this.MO_FOR_FCH = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if ((this.MO_FOR_FCH == 1)) {
                    IeMO_FOR_FCH.TagMO_FOR_FCH_1 tmpOptionalMO_FOR_FCH_1 = new IeMO_FOR_FCH.TagMO_FOR_FCH_1();
                    tmpOptionalMO_FOR_FCH_1.Decode(frame, cursor, context);
                    this.OptionalMO_FOR_FCH_1 = tmpOptionalMO_FOR_FCH_1;
                }
                else if ((this.MO_FOR_FCH == 2)) {
                    IeMO_FOR_FCH.TagMO_FOR_FCH_2 tmpOptionalMO_FOR_FCH_2 = new IeMO_FOR_FCH.TagMO_FOR_FCH_2();
                    tmpOptionalMO_FOR_FCH_2.Decode(frame, cursor, context);
                    this.OptionalMO_FOR_FCH_2 = tmpOptionalMO_FOR_FCH_2;
                }
                else if ((this.MO_FOR_FCH == 1796)) {
                    IeMO_FOR_FCH.TagMO_FOR_FCH_0x704 tmpOptionalMO_FOR_FCH_0x704 = new IeMO_FOR_FCH.TagMO_FOR_FCH_0x704();
                    tmpOptionalMO_FOR_FCH_0x704.Decode(frame, cursor, context);
                    this.OptionalMO_FOR_FCH_0x704 = tmpOptionalMO_FOR_FCH_0x704;
                }
                else {
                    IeMO_FOR_FCH.TagMO_FOR_FCH_else tmpOptionalMO_FOR_FCH_else = new IeMO_FOR_FCH.TagMO_FOR_FCH_else();
                    tmpOptionalMO_FOR_FCH_else.Decode(frame, cursor, context);
                    this.OptionalMO_FOR_FCH_else = tmpOptionalMO_FOR_FCH_else;
                }
            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class TagMO_FOR_FCH_1 {
                
                private byte rs1_9600For;
                
                private byte rs1_4800For;
                
                private byte rs1_2400For;
                
                private byte rs1_1200For;
                
                private byte reserved;
                
                public byte RS1_9600_FOR {
                    get {
                        return this.rs1_9600For;
                    }
                    internal set {
                        this.rs1_9600For = value;
                    }
                }
                
                public byte RS1_4800_FOR {
                    get {
                        return this.rs1_4800For;
                    }
                    internal set {
                        this.rs1_4800For = value;
                    }
                }
                
                public byte RS1_2400_FOR {
                    get {
                        return this.rs1_2400For;
                    }
                    internal set {
                        this.rs1_2400For = value;
                    }
                }
                
                public byte RS1_1200_FOR {
                    get {
                        return this.rs1_1200For;
                    }
                    internal set {
                        this.rs1_1200For = value;
                    }
                }
                
                public byte RESERVED {
                    get {
                        return this.reserved;
                    }
                    internal set {
                        this.reserved = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    this.RS1_9600_FOR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.RS1_4800_FOR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.RS1_2400_FOR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.RS1_1200_FOR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                }
            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class TagMO_FOR_FCH_2 {
                
                private byte rs2_14400For;
                
                private byte rs2_7200For;
                
                private byte rs2_3600For;
                
                private byte rs2_1800For;
                
                private byte reserved;
                
                public byte RS2_14400_FOR {
                    get {
                        return this.rs2_14400For;
                    }
                    internal set {
                        this.rs2_14400For = value;
                    }
                }
                
                public byte RS2_7200_FOR {
                    get {
                        return this.rs2_7200For;
                    }
                    internal set {
                        this.rs2_7200For = value;
                    }
                }
                
                public byte RS2_3600_FOR {
                    get {
                        return this.rs2_3600For;
                    }
                    internal set {
                        this.rs2_3600For = value;
                    }
                }
                
                public byte RS2_1800_FOR {
                    get {
                        return this.rs2_1800For;
                    }
                    internal set {
                        this.rs2_1800For = value;
                    }
                }
                
                public byte RESERVED {
                    get {
                        return this.reserved;
                    }
                    internal set {
                        this.reserved = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    this.RS2_14400_FOR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.RS2_7200_FOR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.RS2_3600_FOR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.RS2_1800_FOR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                }
            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class TagMO_FOR_FCH_0x704 {
                
                private byte r1;
                
                private byte r2;
                
                private byte r3;
                
                private byte r4;
                
                private byte r5;
                
                private byte r6;
                
                private byte r7;
                
                private byte r8;
                
                public byte R1 {
                    get {
                        return this.r1;
                    }
                    internal set {
                        this.r1 = value;
                    }
                }
                
                public byte R2 {
                    get {
                        return this.r2;
                    }
                    internal set {
                        this.r2 = value;
                    }
                }
                
                public byte R3 {
                    get {
                        return this.r3;
                    }
                    internal set {
                        this.r3 = value;
                    }
                }
                
                public byte R4 {
                    get {
                        return this.r4;
                    }
                    internal set {
                        this.r4 = value;
                    }
                }
                
                public byte R5 {
                    get {
                        return this.r5;
                    }
                    internal set {
                        this.r5 = value;
                    }
                }
                
                public byte R6 {
                    get {
                        return this.r6;
                    }
                    internal set {
                        this.r6 = value;
                    }
                }
                
                public byte R7 {
                    get {
                        return this.r7;
                    }
                    internal set {
                        this.r7 = value;
                    }
                }
                
                public byte R8 {
                    get {
                        return this.r8;
                    }
                    internal set {
                        this.r8 = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    this.R1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.R2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.R3 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.R4 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.R5 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.R6 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.R7 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.R8 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                }
            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class TagMO_FOR_FCH_else {
                
                private byte forNumBitsFch;
                
                public byte FOR_NUM_BITS_FCH {
                    get {
                        return this.forNumBitsFch;
                    }
                    internal set {
                        this.forNumBitsFch = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    this.FOR_NUM_BITS_FCH = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }
}
