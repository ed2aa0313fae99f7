#pragma warning disable 108
using System;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeNewInterFreqCellSI_List_HCS_RSCP {
    
    private System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCellSI_HCS_RSCP> m__sequence_1;
    
    public byte _sequence_1_size {
        get;
        internal set;
    }
    
    public System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCellSI_HCS_RSCP> _sequence_1 {
        get {
            if ((this.m__sequence_1 == null)) {
                this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCellSI_HCS_RSCP>(new List<IeNewInterFreqCellSI_HCS_RSCP>());
            }
            return this.m__sequence_1;
        }
        internal set {
            this.m__sequence_1 = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        this._sequence_1_size = ((byte)(((System.Byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1)))));
        int SequenceOfLengthsource = 0;
        if ((((ulong)(this._sequence_1_size)) 
                    > ((ulong)(32)))) {
            SequenceOfLengthsource = 32;
        }
        else {
            SequenceOfLengthsource = ((System.Byte)(this._sequence_1_size));
        }
        System.Collections.Generic.List<IeNewInterFreqCellSI_HCS_RSCP> tempSequenceOf = new System.Collections.Generic.List<IeNewInterFreqCellSI_HCS_RSCP>(SequenceOfLengthsource);
        for (int SequenceOfIndex = 0; 
                 ((SequenceOfIndex < 32) 
                    && (SequenceOfIndex < this._sequence_1_size)); SequenceOfIndex = (SequenceOfIndex + 1)) {
            IeNewInterFreqCellSI_HCS_RSCP tempE = new IeNewInterFreqCellSI_HCS_RSCP();
            tempE.Decode(frame, cursor, context);
            tempSequenceOf.Add(tempE);
        }
        this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNewInterFreqCellSI_HCS_RSCP>(tempSequenceOf);
    }
}
}
