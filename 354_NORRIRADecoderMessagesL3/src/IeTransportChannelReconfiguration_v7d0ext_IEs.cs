using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeTransportChannelReconfiguration_v7d0ext_IEs Information Element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelReconfiguration_v7d0ext_IEs
    {
        /// <summary>
        /// property BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        /// <summary>
        /// property Optionalul_EDCH_Information
        /// </summary>
        public IeUL_EDCH_Information_ext Optionalul_EDCH_Information { get; internal set;}

        /// <summary>
        /// Decode IeTransportChannelReconfiguration_v7d0ext_IEs information element.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUL_EDCH_Information_ext optionalul_EDCH_Information = new IeUL_EDCH_Information_ext();
                optionalul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = optionalul_EDCH_Information;
            }
        }
    }
}
