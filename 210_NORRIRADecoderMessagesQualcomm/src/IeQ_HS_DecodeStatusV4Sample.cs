// Written: one sample of the HSDPA HS decode status log packet version 4 (IeQ_Hsdpa_HS_DecodeStatusV4Contents); it
// stood nowhere. Members as its callers read them (082's formatter, 352's HSPA composers); the layout is the one the
// later sample of HSDecodeStatusSample_v11.cs (IeHsDecodeStatusSampleElementDetails) reads for versions below 5: a
// status byte (SCCH attempted, SCCH valid, number of transport blocks, DSCH status of each block), then the SCCH
// details when the SCCH is valid, else the skipped details. Guess: without the 32 bits that the later sample reads
// first (the version 4 contents skip 32 bits of their own before the samples).
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQ_HS_DecodeStatusV4Sample
    {
        public TrueBit ScchAttempted { get; internal set; }

        public TrueBit ScchValid { get; internal set; }

        public NumberOfTransportBlocks NoOfTBs { get; internal set; }

        public HsDschStatus DschStatusTb1 { get; internal set; }

        public HsDschStatus? OptionalDschStatusTb2 { get; internal set; }

        public IeQ_HS_DecodeStatusV3SampleDetails OptionalDetails { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TrueBit SixtyFourQamConfigured)
        {
            uint rawByte = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            byte[] b = new byte[1];
            Cursor cursorReverse = new ReverseCursor(8, true);
            b[0] = (byte)(rawByte & 255u);
            this.ScchAttempted = (TrueBit)(int)DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 1);
            this.ScchValid = (TrueBit)(int)DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 1);
            this.NoOfTBs = (NumberOfTransportBlocks)(int)DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 1);
            this.DschStatusTb1 = (HsDschStatus)(int)DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 2);
            if (this.NoOfTBs == NumberOfTransportBlocks.Two)
            {
                this.OptionalDschStatusTb2 = (HsDschStatus)(int)DataBitConverter.ToUInt32BigEndian(b, cursorReverse, 2);
            }

            if (this.ScchValid == TrueBit.True)
            {
                IeQ_HS_DecodeStatusV3SampleDetails details = new IeQ_HS_DecodeStatusV3SampleDetails();
                details.Decode(frame, cursor, context, SixtyFourQamConfigured, this.NoOfTBs, 4);
                this.OptionalDetails = details;
            }
            else if (cursor.BitsLeft >= 240)
            {
                cursor.Move(240);
            }
        }
    }
}
