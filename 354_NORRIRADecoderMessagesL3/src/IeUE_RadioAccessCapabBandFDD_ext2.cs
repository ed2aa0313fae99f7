using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_RadioAccessCapabBandFDD_ext2
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public RadioFrequencyBandFDD? OptionalradioFrequencyBandFDD { get; internal set; }
        public RadioFrequencyBandFDD2? OptionalradioFrequencyBandFDD2 { get; internal set; }
        public IeCompressedModeMeasCapabFDDList3 compressedModeMeasCapabFDDList3 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int tmpOptionalradioFrequencyBandFDD = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalradioFrequencyBandFDD = (RadioFrequencyBandFDD)tmpOptionalradioFrequencyBandFDD;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int tmpOptionalradioFrequencyBandFDD2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                OptionalradioFrequencyBandFDD2 = (RadioFrequencyBandFDD2)tmpOptionalradioFrequencyBandFDD2;
            }
            compressedModeMeasCapabFDDList3 = new IeCompressedModeMeasCapabFDDList3();
            compressedModeMeasCapabFDDList3.Decode(frame, cursor, context);
        }
    }
}
