#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeChannelReqParamsForUCSM
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAvailableAP_SignatureList availableAP_SignatureList { get; internal set; }
        public IeAvailableAP_SubchannelList OptionalavailableAP_SubchannelList { get; internal set; }

        // 10.3.5.32
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeAvailableAP_SignatureList availableAP_SignatureList = new IeAvailableAP_SignatureList();
            availableAP_SignatureList.Decode(frame, cursor, context);
            this.availableAP_SignatureList = availableAP_SignatureList;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeAvailableAP_SubchannelList optionalavailableAP_SubchannelList = new IeAvailableAP_SubchannelList();
                optionalavailableAP_SubchannelList.Decode(frame, cursor, context);
                this.OptionalavailableAP_SubchannelList = optionalavailableAP_SubchannelList;
            }
        }
    }
}
#pragma warning restore 1591
