using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeInterFreqEventResults_va40ext
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqEventResults_va40ext
    {
        /// <summary>
        /// Gets a bitmap of the optional or default fields this IE has.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDummyIE OptionaldetectedSetTrigger { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap le_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            le_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = le_BitmapOfOptionalFlags;
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE le_OptionaldetectedSetTrigger = new IeDummyIE();
                le_OptionaldetectedSetTrigger.Decode(frame, cursor, context);
                this.OptionaldetectedSetTrigger = le_OptionaldetectedSetTrigger;
            }
        }
    } // class IeInterFreqEventResults_va40ext
}
