using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeRRCConnectionReject_va40ext_IEs Information Element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionReject_va40ext_IEs
    {
        /// <summary>
        /// property BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        /// <summary>
        /// property OptionalextendedWaitTime
        /// </summary>
        public IeExtendedWaitTime OptionalextendedWaitTime { get; internal set;}

        /// <summary>
        /// Decode IeRRCConnectionReject_va40ext_IEs information element.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeExtendedWaitTime optionalextendedWaitTime = new IeExtendedWaitTime();
                optionalextendedWaitTime.Decode(frame, cursor, context);
                this.OptionalextendedWaitTime = optionalextendedWaitTime;
            }
        }
    }
}
