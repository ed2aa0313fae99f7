using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    // UECapabilityInformation-v5c0ext Information Element 

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeUECapabilityInformation_v5c0ext
    {

        // Field to store the 'bitmap of optional fields' value.
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }

        // Field to store the 'optional field: ue-RadioAccessCapability-v5c0ext' value.
        // presence bit: 0
        public IeUE_RadioAccessCapability_v5c0ext Optionalue_RadioAccessCapability_v5c0ext { get;  internal set; }


        // Structure decoding method.
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapability_v5c0ext Optionalue_RadioAccessCapability_v5c0ext_temp = new IeUE_RadioAccessCapability_v5c0ext();
                Optionalue_RadioAccessCapability_v5c0ext_temp.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapability_v5c0ext = Optionalue_RadioAccessCapability_v5c0ext_temp;
            }

        }
    }
}
