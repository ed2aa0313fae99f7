#pragma warning disable 108
using System;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeUL_CCTrCHListToRemove {
    
    private System.Collections.ObjectModel.ReadOnlyCollection<IeTFCS_IdentityPlain> m__sequence_1;
    
    public byte _sequence_1_size {
        get;
        internal set;
    }
    
    public System.Collections.ObjectModel.ReadOnlyCollection<IeTFCS_IdentityPlain> _sequence_1 {
        get {
            if ((this.m__sequence_1 == null)) {
                this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTFCS_IdentityPlain>(new List<IeTFCS_IdentityPlain>());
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
        System.Collections.Generic.List<IeTFCS_IdentityPlain> tempSequenceOf = new System.Collections.Generic.List<IeTFCS_IdentityPlain>(SequenceOfLengthsource);
        for (int SequenceOfIndex = 0; 
                 ((SequenceOfIndex < 8) 
                    && (SequenceOfIndex < this._sequence_1_size)); SequenceOfIndex = (SequenceOfIndex + 1)) {
            IeTFCS_IdentityPlain tempE = new IeTFCS_IdentityPlain();
            tempE.Decode(frame, cursor, context);
            tempSequenceOf.Add(tempE);
        }
        this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTFCS_IdentityPlain>(tempSequenceOf);
    }
}
}
