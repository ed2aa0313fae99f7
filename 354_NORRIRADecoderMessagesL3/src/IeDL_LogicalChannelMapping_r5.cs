using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_LogicalChannelMapping_r5
    {
        /// <summary>
        /// Length=1.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeDL_TransportChannelType_r5 dl_TransportChannelType
        {
            get;
            internal set;
        }
        public IeLogicalChannelIdentity OptionallogicalChannelIdentity
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            dl_TransportChannelType = new IeDL_TransportChannelType_r5();
            dl_TransportChannelType.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionallogicalChannelIdentity = new IeLogicalChannelIdentity();
                OptionallogicalChannelIdentity.Decode(frame, cursor, context);
            }
        }
    }
}
