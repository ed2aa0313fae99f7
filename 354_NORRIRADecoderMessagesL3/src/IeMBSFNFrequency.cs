using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFNFrequency
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeFrequencyInfo frequencyInfo
        {
            get;
            internal set;
        }

        public IeCellParametersID OptionalcellParametersID
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            IeFrequencyInfo localfrequencyInfo = new IeFrequencyInfo();
            localfrequencyInfo.Decode(frame, cursor, context);
            frequencyInfo = localfrequencyInfo;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeCellParametersID localOptionalcellParametersID = new IeCellParametersID();
                localOptionalcellParametersID.Decode(frame, cursor, context);
                OptionalcellParametersID = localOptionalcellParametersID;
            }
        }
    }
}
