using System;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUplinkDirectTransfer_v690ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }

        public IeMeasuredResultsOnRACHinterFreq OptionalmeasuredResultsOnRACHinterFreq
        { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapofoptionalflags = new IeAsn1OptionalBitmap();
            bitmapofoptionalflags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapofoptionalflags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResultsOnRACHinterFreq optionalmeasuredresultsonrachinterfreq = new IeMeasuredResultsOnRACHinterFreq();
                optionalmeasuredresultsonrachinterfreq.Decode(frame, cursor, context);
                this.OptionalmeasuredResultsOnRACHinterFreq = optionalmeasuredresultsonrachinterfreq;
            }
        }
    }
}
