using System;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellUpdate_v860ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfCommonEDCH { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfHS_DSCHDRXOperation { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfMACiis { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfSPSOperation { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfControlChannelDRXOperation { get; internal set; }

        /// <summary>Method to decode the message from the input frame.</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags;
            BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfCommonEDCH;
                OptionalsupportOfCommonEDCH = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfCommonEDCH.Decode(frame, cursor, context);
                this.OptionalsupportOfCommonEDCH = OptionalsupportOfCommonEDCH;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfHSDSCHDRXOperation;
                OptionalsupportOfHSDSCHDRXOperation = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfHSDSCHDRXOperation.Decode(frame, cursor, context);
                this.OptionalsupportOfHS_DSCHDRXOperation = OptionalsupportOfHSDSCHDRXOperation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfMACiis;
                OptionalsupportOfMACiis = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfMACiis.Decode(frame, cursor, context);
                this.OptionalsupportOfMACiis = OptionalsupportOfMACiis;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfSPSOperation;
                OptionalsupportOfSPSOperation = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfSPSOperation.Decode(frame, cursor, context);
                this.OptionalsupportOfSPSOperation = OptionalsupportOfSPSOperation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfControlChannelDRXOperation;
                OptionalsupportOfControlChannelDRXOperation = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfControlChannelDRXOperation.Decode(frame, cursor, context);
                this.OptionalsupportOfControlChannelDRXOperation = OptionalsupportOfControlChannelDRXOperation;
            }
        }
    }
}
