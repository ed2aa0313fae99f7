using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_GANSSPositioning_Capability
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeNetworkAssistedGANSS_Supported_List OptionalnetworkAssistedGANSS_supportedList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    IeNetworkAssistedGANSS_Supported_List tmpnetworkAssistedGANSS_supportedList = new IeNetworkAssistedGANSS_Supported_List();
                    tmpnetworkAssistedGANSS_supportedList.Decode(frame, cursor, context);
                    this.OptionalnetworkAssistedGANSS_supportedList = tmpnetworkAssistedGANSS_supportedList;
                }
            }
        }
        public IeUE_GANSSPositioning_Capability() { }
    }
#pragma warning restore
}
