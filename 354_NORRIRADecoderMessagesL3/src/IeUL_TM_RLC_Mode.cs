using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_TM_RLC_Mode
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        } // IeAsn1OptionalBitmap

        public IeTransmissionRLC_Discard OptionaltransmissionRLC_Discard
        {
            get;
            internal set;
        }

        public byte segmentationIndication
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTransmissionRLC_Discard tmptransmissionRLC_Discard = new IeTransmissionRLC_Discard();
                tmptransmissionRLC_Discard.Decode(frame, cursor, context);
                OptionaltransmissionRLC_Discard = tmptransmissionRLC_Discard;
            } // if-bitmask

            segmentationIndication = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
    }
}
