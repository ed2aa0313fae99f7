using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUECapabilityEnquiry_v770ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCapabilityUpdateRequirement_v770ext OptionalcapabilityUpdateRequirement { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context,1);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCapabilityUpdateRequirement_v770ext __OptionalcapabilityUpdateRequirement = new IeCapabilityUpdateRequirement_v770ext();;
                __OptionalcapabilityUpdateRequirement.Decode(frame, cursor, context);
                OptionalcapabilityUpdateRequirement = __OptionalcapabilityUpdateRequirement; 
            }
        }
    }
}
