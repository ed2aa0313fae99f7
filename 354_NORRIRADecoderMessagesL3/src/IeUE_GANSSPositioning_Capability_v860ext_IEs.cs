using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_GANSSPositioning_Capability_v860ext_IEs
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeNetworkAssistedGANSS_Supported_List_v860ext OptionalnetworkAssistedGANSS_supportedList { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // networkAssistedGANSS_supportedList
            {
                var temp_OptionalnetworkAssistedGANSS_supportedList = new IeNetworkAssistedGANSS_Supported_List_v860ext();
                temp_OptionalnetworkAssistedGANSS_supportedList.Decode(frame, cursor, context);
                this.OptionalnetworkAssistedGANSS_supportedList = temp_OptionalnetworkAssistedGANSS_supportedList;
            }
        }
    }
}
