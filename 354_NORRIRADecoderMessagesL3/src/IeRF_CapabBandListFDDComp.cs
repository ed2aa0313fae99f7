#pragma warning disable 108
using System;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeRF_CapabBandListFDDComp {
    
    private System.Collections.ObjectModel.ReadOnlyCollection<RF_CapabBandFDDComp> m__sequence_1;
    
    public byte _sequence_1_size {
        get;
        internal set;
    }
    
    /// <summary>
    /// Enumeration: RF_CapabBandFDDComp
    /// </summary>
    public System.Collections.ObjectModel.ReadOnlyCollection<RF_CapabBandFDDComp> _sequence_1 {
        get {
            if ((this.m__sequence_1 == null)) {
                this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<RF_CapabBandFDDComp>(new List<RF_CapabBandFDDComp>());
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
        System.Collections.Generic.List<RF_CapabBandFDDComp> tempSequenceOf = new System.Collections.Generic.List<RF_CapabBandFDDComp>(SequenceOfLengthsource);
        for (int SequenceOfIndex = 0; 
                 ((SequenceOfIndex < 8) 
                    && (SequenceOfIndex < this._sequence_1_size)); SequenceOfIndex = (SequenceOfIndex + 1)) {
            RF_CapabBandFDDComp tempE = ((RF_CapabBandFDDComp)(((System.Int32)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)))));
            tempSequenceOf.Add(tempE);
        }
        this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<RF_CapabBandFDDComp>(tempSequenceOf);
    }
}
}
