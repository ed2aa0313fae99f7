/*
 * Decodes a structure made of a mandatory AP signature followed by an optional AP subchannel list,
 * reading from the frame at the shared cursor. A one-flag presence bitmap is decoded first, then
 * the signature, and the list is decoded only when its flag is set. The order of reads must match
 * the encoded order.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Windows.Input;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAP_Signature_VCAM
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAP_Signature ap_Signature { get; internal set; }
        public IeAvailableAP_SubchannelList OptionalavailableAP_SubchannelList { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            // The bitmap is decoded before any field because it comes first in the bit stream and
            // gates the optional list below. The 1 is the number of optional fields it covers.
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1); //1 fields
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            var ap_Signature_ = new IeAP_Signature();
            ap_Signature_.Decode(frame, cursor, context);
            ap_Signature = ap_Signature_;
            // When flag 0 is not valid and enabled, no bits are read for the list and
            // OptionalavailableAP_SubchannelList stays null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) //optional field mask verified
            {
                var OptionalValue_availableAP_SubchannelList_ = new IeAvailableAP_SubchannelList();
                OptionalValue_availableAP_SubchannelList_.Decode(frame, cursor, context);
                OptionalavailableAP_SubchannelList = OptionalValue_availableAP_SubchannelList_;
            }
        }
    }
}
