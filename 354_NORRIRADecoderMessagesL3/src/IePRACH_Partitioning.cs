#pragma warning disable 108
using System;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IePRACH_Partitioning {
    
    public byte _choice_2 {
        get;
        internal set;
    }
    
    public Tagfdd Optionalfdd {
        get;
        internal set;
    }
    
    public Tagtdd Optionaltdd {
        get;
        internal set;
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        this._choice_2 = ((byte)(((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)))));
        switch (this._choice_2) {
            case 0:
                Tagfdd tempOptionalfdd = new Tagfdd();
                tempOptionalfdd.Decode(frame, cursor, context);
                Optionalfdd = tempOptionalfdd;
                break;
            case 1:
                Tagtdd tempOptionaltdd = new Tagtdd();
                tempOptionaltdd.Decode(frame, cursor, context);
                Optionaltdd = tempOptionaltdd;
                break;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class Tagfdd {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_FDD> m__sequence_1;
        
        public byte _sequence_1_size {
            get;
            internal set;
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_FDD> _sequence_1 {
            get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_FDD>(new List<IeASCSetting_FDD>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this._sequence_1_size = ((byte)(((System.Byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1)))));
            int SequenceOfLengthsource = 0;
            if ((((ulong)(this._sequence_1_size)) 
                        > ((ulong)(8)))) {
                SequenceOfLengthsource = 8;
            }
            else {
                SequenceOfLengthsource = ((System.Byte)(this._sequence_1_size));
            }
            System.Collections.Generic.List<IeASCSetting_FDD> tempSequenceOf = new System.Collections.Generic.List<IeASCSetting_FDD>(SequenceOfLengthsource);
            for (int SequenceOfIndex = 0; 
                     ((SequenceOfIndex < 8) 
                        && (SequenceOfIndex < this._sequence_1_size)); SequenceOfIndex = (SequenceOfIndex + 1)) {
                IeASCSetting_FDD tempE = new IeASCSetting_FDD();
                tempE.Decode(frame, cursor, context);
                tempSequenceOf.Add(tempE);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_FDD>(tempSequenceOf);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class Tagtdd {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD> m__sequence_2;
        
        public byte _sequence_2_size {
            get;
            internal set;
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD> _sequence_2 {
            get {
                if ((this.m__sequence_2 == null)) {
                    this.m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD>(new List<IeASCSetting_TDD>());
                }
                return this.m__sequence_2;
            }
            internal set {
                this.m__sequence_2 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this._sequence_2_size = ((byte)(((System.Byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1)))));
            int SequenceOfLengthsource = 0;
            if ((((ulong)(this._sequence_2_size)) 
                        > ((ulong)(8)))) {
                SequenceOfLengthsource = 8;
            }
            else {
                SequenceOfLengthsource = ((System.Byte)(this._sequence_2_size));
            }
            System.Collections.Generic.List<IeASCSetting_TDD> tempSequenceOf = new System.Collections.Generic.List<IeASCSetting_TDD>(SequenceOfLengthsource);
            for (int SequenceOfIndex = 0; 
                     ((SequenceOfIndex < 8) 
                        && (SequenceOfIndex < this._sequence_2_size)); SequenceOfIndex = (SequenceOfIndex + 1)) {
                IeASCSetting_TDD tempE = new IeASCSetting_TDD();
                tempE.Decode(frame, cursor, context);
                tempSequenceOf.Add(tempE);
            }
            this._sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD>(tempSequenceOf);
        }
    }
}
}
