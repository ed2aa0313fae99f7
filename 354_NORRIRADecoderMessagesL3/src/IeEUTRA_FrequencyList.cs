#pragma warning disable 108
using System;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeEUTRA_FrequencyList {
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
        get;
        internal set;
    }
    
    public IeEUTRA_FrequencyRemoval eutraFrequencyRemoval {
        get;
        internal set;
    }
    
    public IeEUTRA_FrequencyInfoList OptionaleutraNewFrequencies {
        get;
        internal set;
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
        IeEUTRA_FrequencyRemoval tempeutraFrequencyRemoval = new IeEUTRA_FrequencyRemoval();
        tempeutraFrequencyRemoval.Decode(frame, cursor, context);
        this.eutraFrequencyRemoval = tempeutraFrequencyRemoval;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeEUTRA_FrequencyInfoList tempOptionaleutraNewFrequencies = new IeEUTRA_FrequencyInfoList();
            tempOptionaleutraNewFrequencies.Decode(frame, cursor, context);
            this.OptionaleutraNewFrequencies = tempOptionaleutraNewFrequencies;
        }
    }
}
}
